/*
 * The cloud firmware catalogue for one device of the upgrade page: every firmware that the cloud
 * lists for the device's model and hardware, with each of its versions. Choosing a version hands
 * back, with the row it was opened for, the file name it is kept under in the Firmware folder, the
 * version, its MD5 and its download address.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// The grid shows one row per firmware version, not per firmware, so a firmware with three
    /// versions gives three rows with the same name.
    /// </summary>
    public class FrmChooseFireWare : Form
    {
        /// <summary>
        /// DistributedMark receives the file name worked out in btnSure_Click, not a field of the
        /// catalogue entry.
        /// </summary>
        public delegate void ChooseFireWareDelegate(int RowIndex, string DistributedMark, string FirmwareVersion, string strMd5, string encryptionFileUrl);
        public event ChooseFireWareDelegate ChooseFireWareEvent;

        /// <summary>
        /// Only passed back unchanged, so the caller knows which of its rows the choice belongs to.
        /// </summary>
        private readonly int RowIndex;
        private DataGridView dgvFireWare;
        private Button btnSure;
        private Label lbDevice;

        public FrmChooseFireWare(string strModel, string strHardware, DeviceBasic device, ProjectStruct project, int rowIndex, List<UploadProjectInfoToClound.GetFireWareTypeListRespone> typeList)
        {
            RowIndex = rowIndex;
            InitializeComponent();
            lbDevice.Text = strModel + "  " + strHardware + "  " + (device == null ? "" : device.DeviceHint);
            foreach (UploadProjectInfoToClound.GetFireWareTypeListRespone type in typeList)
            {
                foreach (UploadProjectInfoToClound.GetFirmwareVersionListItem version in type.versionList)
                {
                    // Names fall back from the English to the Chinese field and versions from one
                    // casing of the field to the other, whichever is not null; the version item is
                    // kept in the row's Tag so OK reads it without parsing cells.
                    int row = dgvFireWare.Rows.Add(type.firmwareNameEn ?? type.firmwareNameCn, version.firmwareVersion ?? version.FirmwareVersion, version.firmwareVersionDesc);
                    dgvFireWare.Rows[row].Tag = version;
                }
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // With an empty catalogue there is no current row, so OK does nothing and the dialog
            // stays open.
            if (dgvFireWare.CurrentRow == null) return;
            UploadProjectInfoToClound.GetFirmwareVersionListItem version = (UploadProjectInfoToClound.GetFirmwareVersionListItem)dgvFireWare.CurrentRow.Tag;
            string strUrl = version.encryptionFileUrl ?? "";
            // The query string is cut off first, so ".../ABC.bin?sig=1" gives "ABC.bin"; a null or
            // empty address gives "" and falls back to firmwareVersionCode.
            string strFileName = Path.GetFileName(strUrl.Split('?')[0]);
            if (strFileName == "") strFileName = version.firmwareVersionCode;
            // The dialog is closed before the event is raised, so the caller's handler runs after
            // this window is gone.
            this.Close();
            if (ChooseFireWareEvent != null)
                ChooseFireWareEvent(RowIndex, strFileName, version.firmwareVersion ?? version.FirmwareVersion, version.md5, strUrl);
        }

        /// <summary>
        /// Double-clicking a data row acts like OK; the header row (index -1) is ignored.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbDevice = new Label();
            this.dgvFireWare = new DataGridView();
            this.btnSure = new Button();
            this.SuspendLayout();
            this.lbDevice.Location = new Point(12, 9);
            this.lbDevice.Size = new Size(536, 20);
            this.lbDevice.Name = "lbDevice";
            this.dgvFireWare.Location = new Point(12, 32);
            this.dgvFireWare.Size = new Size(536, 260);
            this.dgvFireWare.Name = "dgvFireWare";
            this.dgvFireWare.AllowUserToAddRows = false;
            this.dgvFireWare.AllowUserToDeleteRows = false;
            this.dgvFireWare.ReadOnly = true;
            this.dgvFireWare.RowHeadersVisible = false;
            this.dgvFireWare.MultiSelect = false;
            this.dgvFireWare.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFireWare.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFireWare.BackgroundColor = Color.White;
            this.dgvFireWare.Columns.Add("clName", "Firmware");
            this.dgvFireWare.Columns.Add("clVersion", "Version");
            this.dgvFireWare.Columns.Add("clDescription", "Description");
            this.dgvFireWare.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnSure_Click(s, e); };
            this.btnSure.Location = new Point(448, 300);
            this.btnSure.Size = new Size(100, 28);
            this.btnSure.Name = "btnSure";
            this.btnSure.Text = "OK";
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            this.ClientSize = new Size(560, 340);
            this.Controls.Add(this.lbDevice);
            this.Controls.Add(this.dgvFireWare);
            this.Controls.Add(this.btnSure);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmChooseFireWare";
            this.Text = "Firmware";
            this.ResumeLayout(false);
        }
    }
}
