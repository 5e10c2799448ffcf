/*
 * Picks the picture to upload to a granite Enviro panel. The chosen file is shown; OK stores its
 * path as the panel's file to upload (EnviroPanel.UploadRawFilePath) and marks isUploadRawFile, so
 * that the next write of the panel sends it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 上传花岗岩 Enviro 面板图片
    /// </summary>
    public class FrmUploadGraniteEnviroImage : Form
    {
        private CompanyProject CompanyProjectTmp;
        private ProjectStruct ProjectStructTmp;
        private EnviroPanel EnviroPanelTmp;

        private TextBox txtPath;
        private Button btnBrowse;
        private PictureBox picImage;
        private Button btnOK;
        private Button btnCancel;

        public FrmUploadGraniteEnviroImage(CompanyProject company, ProjectStruct project, EnviroPanel temp)
        {
            CompanyProjectTmp = company;
            ProjectStructTmp = project;
            EnviroPanelTmp = temp;
            InitializeComponent();
            // Reopening shows the path stored on the panel earlier, if there is one.
            if (EnviroPanelTmp != null && !string.IsNullOrEmpty(EnviroPanelTmp.UploadRawFilePath))
                ShowImage(EnviroPanelTmp.UploadRawFilePath);
        }

        private void ShowImage(string path)
        {
            // The path is shown before the existence check, so a missing file keeps its path with
            // an empty picture, and OK then ignores it.
            txtPath.Text = path;
            if (picImage.Image != null)
            {
                // The earlier picture is disposed to free its handle. It is a copy, so this does
                // not touch any file.
                picImage.Image.Dispose();
                picImage.Image = null;
            }
            if (!File.Exists(path))
                return;
            try
            {
                // Image.FromFile keeps the file locked until the image is disposed. Copying it
                // into a new Bitmap and disposing the original releases the file for the later
                // upload.
                using (Image image = Image.FromFile(path))
                    picImage.Image = new Bitmap(image);
            }
            catch (Exception ex)
            {
                // A file that cannot be read as an image leaves the picture empty but keeps the
                // path, and OK still accepts it because the file exists.
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The first filter shows png, jpg, jpeg and bmp files; the second shows every
                // file.
                dialog.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp|All files|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ShowImage(dialog.FileName);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The panel changes only when the path exists. Otherwise OK still closes with OK, and
            // any earlier setting stays as it was.
            if (EnviroPanelTmp != null && File.Exists(txtPath.Text))
            {
                EnviroPanelTmp.UploadRawFilePath = txtPath.Text;
                EnviroPanelTmp.isUploadRawFile = true;
            }
            // Setting DialogResult closes a modal dialog; Close also closes the form when it was
            // shown modelessly.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.txtPath = new TextBox();
            this.btnBrowse = new Button();
            this.picImage = new PictureBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtPath.Location = new Point(12, 12);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new Size(300, 21);
            this.btnBrowse.Location = new Point(318, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(54, 24);
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.picImage.BorderStyle = BorderStyle.FixedSingle;
            this.picImage.Location = new Point(12, 42);
            this.picImage.Name = "picImage";
            this.picImage.Size = new Size(360, 240);
            this.picImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnOK.Location = new Point(216, 292);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 26);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 26);
            this.btnCancel.Text = "Cancel";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 330);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtPath);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUploadGraniteEnviroImage";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Upload image";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
