/*
 * The AC/Modbus driver template page of the main control (Tool › AC drive template). ShowInfo lists
 * the templates kept in the program's ModbusCommon folder (CsConst.ModbusCommonDriverList, one
 * encrypted file per template, the form Projecthelper.SaveModbusCommonDriverList writes) beside the
 * ones the cloud offers (UploadProjectInfoToClound.GetModbusCommonDriverTemplateListFromClound).
 * Download fetches a cloud template into the folder (DownloadModbusDriverTemplate); Upload sends a
 * local one's file to the cloud's file store and adds it to the cloud's list
 * (AddModbusCommonDriverTemplateToClound). Close hands back to the main control (CloseEvent), which
 * saves the local list.
 */
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// Shows one grid built from two lists: the shared CsConst.ModbusCommonDriverList, which
    /// ShowInfo first tops up from the template folder, and CloundDriverList, the latest cloud
    /// fetch. Each row keeps its driver object in Tag and a Local tick, and the buttons act only on
    /// the current row, read back through SelectedDriver. Download needs an unticked row with a
    /// file URL; Upload needs a ticked row and a signed-in account. Both end with a result hint and
    /// a fresh ShowInfo, so the grid is rebuilt after every attempted transfer.
    /// </summary>
    public class UserACDriverTemplateControl : CustomUserControl
    {
        /// <summary>
        /// 关闭页面
        /// </summary>
        public event EventHandler CloseEvent;

        /// <summary>
        /// The last list fetched from the cloud. ShowInfo replaces it only when an account is
        /// signed in, so without one the rows from the previous fetch are shown again.
        /// </summary>
        private List<GateWayCommon.ModbusCommonDriver> CloundDriverList = new List<GateWayCommon.ModbusCommonDriver>();
        private DataGridView dgvTemplate;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clBrand;
        private DataGridViewTextBoxColumn clModel;
        private DataGridViewTextBoxColumn clDesc;
        private DataGridViewTextBoxColumn clDownload;
        private DataGridViewCheckBoxColumn clLocal;
        private Panel pnlTop;
        private CustomButton btnRefresh;
        private CustomButton btnDownload;
        private CustomButton btnUpload;
        private CustomButton btnClose;

        public UserACDriverTemplateControl()
        {
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// Sits beside the executable, so every template file is shared by all projects opened with
        /// this program.
        /// </summary>
        private static string TemplateFolder
        {
            get { return Path.Combine(Application.StartupPath, "ModbusCommon"); }
        }

        /// <summary>
        /// The file name comes from TemplateGuid, so each template maps to one file and saving it
        /// again overwrites that file. LoadLocalTemplates does not use this name; it reads every
        /// *.ModbusTemplate file in the folder.
        /// </summary>
        private static string TemplateFile(GateWayCommon.ModbusCommonDriver driver)
        {
            return Path.Combine(TemplateFolder, driver.TemplateGuid.ToString() + ".ModbusTemplate");
        }

        /// <summary>
        /// 读入 ModbusCommon 目录中尚未在列表中的模板
        /// </summary>
        private static void LoadLocalTemplates()
        {
            if (!Directory.Exists(TemplateFolder)) return;
            foreach (string strFile in Directory.GetFiles(TemplateFolder, "*.ModbusTemplate"))
            {
                // Each file is parsed inside its own try, so an unreadable or malformed file is
                // only logged and the remaining files are still loaded.
                try
                {
                    byte[] data = File.ReadAllBytes(strFile);
                    string strContent = DesEncrypt.Decrypt(data, Encoding.UTF8.GetString(data));
                    GateWayCommon.ModbusCommonDriver driver = JsonConvert.DeserializeObject<GateWayCommon.ModbusCommonDriver>(strContent);
                    // A template already in the list, matched by TemplateGuid, is skipped, so
                    // repeated refreshes do not add duplicate rows.
                    if (driver != null && !CsConst.ModbusCommonDriverList.Any(p => p.TemplateGuid == driver.TemplateGuid))
                        CsConst.ModbusCommonDriverList.Add(driver);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.ToString());
                }
            }
        }

        public void ShowInfo()
        {
            LoadLocalTemplates();
            AccountInfo account = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
            if (account != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                CloundDriverList = UploadProjectInfoToClound.GetModbusCommonDriverTemplateListFromClound(account);
                Cursor.Current = Cursors.Default;
            }
            dgvTemplate.Rows.Clear();
            foreach (GateWayCommon.ModbusCommonDriver driver in CsConst.ModbusCommonDriverList)
                AddRow(driver, true);
            foreach (GateWayCommon.ModbusCommonDriver driver in CloundDriverList)
            {
                // A cloud template is hidden when a local template has the same non-zero
                // acDriveTemplateId. For example, a local id of 12 hides cloud id 12, but a local
                // id of 0 never hides any cloud row.
                if (CsConst.ModbusCommonDriverList.Any(p => p.acDriveTemplateId != 0 && p.acDriveTemplateId == driver.acDriveTemplateId)) continue;
                AddRow(driver, false);
            }
        }

        private void AddRow(GateWayCommon.ModbusCommonDriver driver, bool isLocal)
        {
            // Falls back to driver_name when the template has no name of its own.
            string strName = string.IsNullOrEmpty(driver.acDriveTemplateName) ? driver.driver_name : driver.acDriveTemplateName;
            int row = dgvTemplate.Rows.Add(strName, driver.applicableBrand, driver.applicableModel, driver.acDriveTemplateDesc, driver.downloadCount.ToString(), isLocal);
            dgvTemplate.Rows[row].Tag = driver;
        }

        private GateWayCommon.ModbusCommonDriver SelectedDriver(out bool isLocal)
        {
            isLocal = false;
            if (dgvTemplate.CurrentRow == null || dgvTemplate.CurrentRow.Tag == null) return null;
            // Reads back the isLocal value that AddRow put into the Local column.
            isLocal = (bool)dgvTemplate.CurrentRow.Cells[clLocal.Index].Value;
            return (GateWayCommon.ModbusCommonDriver)dgvTemplate.CurrentRow.Tag;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ShowInfo();
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            bool isLocal;
            GateWayCommon.ModbusCommonDriver driver = SelectedDriver(out isLocal);
            // Only cloud rows that have a file URL can be downloaded; local rows and rows without
            // a URL are ignored.
            if (driver == null || isLocal || string.IsNullOrEmpty(driver.acDriveTemplateFileUrl)) return;
            bool isSucceed = false;
            // The download runs on its own thread; the loading dialog's task waits for it to finish
            // (it reports nothing on a failure, so the wait ends at the download's own timeout).
            ManualResetEvent done = new ManualResetEvent(false);
            DownloadModbusDriverTemplate task = new DownloadModbusDriverTemplate(driver);
            task.Finished += (percent, strParam) => { isSucceed = true; done.Set(); };
            FrmLoading frm = new FrmLoading();
            // The loading dialog runs this as its task. It starts the download and blocks for at
            // most 200000 ms (200 s) or until Finished signals.
            frm.TaskEventWithoutParam += t => { task.Start(); done.WaitOne(200000); };
            frm.ShowDialog(ParentForm);
            // Shown after the loading dialog closes; isSucceed, set only by Finished, picks which
            // message index is used.
            FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[isSucceed ? 169 : 168].CurrentDisplay, DialogResult.OK);
            hint.ShowDialog(ParentForm);
            ShowInfo();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            bool isLocal;
            GateWayCommon.ModbusCommonDriver driver = SelectedDriver(out isLocal);
            AccountInfo account = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
            // Upload needs a local row and a signed-in account; otherwise nothing happens.
            if (driver == null || !isLocal || account == null) return;
            bool isSucceed = false;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string strFile = TemplateFile(driver);
                // A template that exists only in memory is first written as encrypted JSON, so
                // there is always a file to send.
                if (!File.Exists(strFile))
                {
                    Directory.CreateDirectory(TemplateFolder);
                    byte[] data = DesEncrypt.Encrypt(JsonConvert.SerializeObject(driver));
                    File.WriteAllBytes(strFile, data);
                }
                List<UploadProjectInfoToClound.FormItemModel> items = new List<UploadProjectInfoToClound.FormItemModel>();
                UploadProjectInfoToClound.FormItemModel item = new UploadProjectInfoToClound.FormItemModel();
                item.Key = "file";
                item.FileName = Path.GetFileName(strFile);
                item.FileContent = new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                items.Add(item);
                UploadProjectInfoToClound.UploadFileRespone respone = CommonHttpHlper.PostForm(UploadProjectInfoToClound.strUploadFile, items, account);
                // The file upload succeeds only when code is 0 and data is present. The returned
                // URL is stored on the driver before the driver is registered with the cloud list.
                if (respone != null && respone.code == 0 && respone.data != null)
                {
                    driver.acDriveTemplateFileUrl = respone.data.url;
                    if (string.IsNullOrEmpty(driver.acDriveTemplateName)) driver.acDriveTemplateName = driver.driver_name;
                    CloundStruct.CloundReceiveDataNew added = UploadProjectInfoToClound.AddModbusCommonDriverTemplateToClound(driver, account);
                    isSucceed = added != null && added.code == 0;
                    if (isSucceed) driver.isCloundExit = true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
            FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[isSucceed ? 169 : 168].CurrentDisplay, DialogResult.OK);
            hint.ShowDialog(ParentForm);
            ShowInfo();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null) CloseEvent(this, e);
        }

        /// <summary>
        /// Every button is 90 by 26 at y 7. The x positions 8, 106 and 204 step by 98, which is the
        /// width plus an 8 px gap.
        /// </summary>
        private static CustomButton NewButton(string name, string text, int x)
        {
            CustomButton button = new CustomButton();
            button.Cursor = Cursors.Hand;
            button.FlatStyle = FlatStyle.Flat;
            button.Location = new Point(x, 7);
            button.Name = name;
            button.Size = new Size(90, 26);
            button.Text = text;
            return button;
        }

        /// <summary>
        /// pnlTop is added to Controls after dgvTemplate, so docking places the panel at the top
        /// first and the grid fills the space left below it. The grid is read-only with single
        /// full-row selection, so CurrentRow is the one row the buttons act on.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.btnRefresh = NewButton("btnRefresh", "Refresh", 8);
            this.btnDownload = NewButton("btnDownload", "Download", 106);
            this.btnUpload = NewButton("btnUpload", "Upload", 204);
            this.btnClose = NewButton("btnClose", "Close", 702);
            this.dgvTemplate = new DataGridView();
            this.clName = new DataGridViewTextBoxColumn();
            this.clBrand = new DataGridViewTextBoxColumn();
            this.clModel = new DataGridViewTextBoxColumn();
            this.clDesc = new DataGridViewTextBoxColumn();
            this.clDownload = new DataGridViewTextBoxColumn();
            this.clLocal = new DataGridViewCheckBoxColumn();
            ((ISupportInitialize)(this.dgvTemplate)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Controls.Add(this.btnDownload);
            this.pnlTop.Controls.Add(this.btnUpload);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(800, 40);
            // 
            // columns
            // 
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.Width = 180;
            this.clBrand.HeaderText = "Brand";
            this.clBrand.Name = "clBrand";
            this.clModel.HeaderText = "Model";
            this.clModel.Name = "clModel";
            this.clDesc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clDesc.HeaderText = "Description";
            this.clDesc.Name = "clDesc";
            this.clDownload.HeaderText = "Downloads";
            this.clDownload.Name = "clDownload";
            this.clDownload.Width = 80;
            this.clLocal.HeaderText = "Local";
            this.clLocal.Name = "clLocal";
            this.clLocal.Width = 60;
            // 
            // dgvTemplate
            // 
            this.dgvTemplate.AllowUserToAddRows = false;
            this.dgvTemplate.AllowUserToDeleteRows = false;
            this.dgvTemplate.BackgroundColor = Color.White;
            this.dgvTemplate.Columns.AddRange(new DataGridViewColumn[] { this.clName, this.clBrand, this.clModel, this.clDesc, this.clDownload, this.clLocal });
            this.dgvTemplate.Dock = DockStyle.Fill;
            this.dgvTemplate.MultiSelect = false;
            this.dgvTemplate.Name = "dgvTemplate";
            this.dgvTemplate.ReadOnly = true;
            this.dgvTemplate.RowHeadersVisible = false;
            this.dgvTemplate.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // UserACDriverTemplateControl
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.dgvTemplate);
            this.Controls.Add(this.pnlTop);
            this.Name = "UserACDriverTemplateControl";
            this.Size = new Size(800, 500);
            ((ISupportInitialize)(this.dgvTemplate)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
