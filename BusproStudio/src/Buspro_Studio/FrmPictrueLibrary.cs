/*
 * The picture library beside the panel image editor: the pictures kept in the PictureLibrary
 * folder under the program's folder, shown as thumbnails with their size. Add copies picture files
 * into the library; pressing on a picture starts dragging it as a Bitmap, which the editor's icon
 * grid takes when it is dropped on a row of the same size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio.MultimediaControl
{
    /// <summary>
    /// ToolboxItem(false) keeps the control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class FrmPictrueLibrary : UserControl
    {
        /// <summary>
        /// These are compared against the lower-cased extension, so "Logo.PNG" counts as a picture;
        /// other files in the folder are not shown.
        /// </summary>
        private static readonly string[] ImageExtensions = { ".bmp", ".png", ".jpg", ".jpeg", ".gif" };
        private FlowLayoutPanel pnlPicture;
        private Button btnAdd;

        /// <summary>
        /// 图库文件夹
        /// </summary>
        public static string LibraryPath
        {
            // Built from Application.StartupPath on each read.
            get { return Path.Combine(Application.StartupPath, "PictureLibrary"); }
        }

        public FrmPictrueLibrary()
        {
            InitializeComponent();
            ShowPictures();
        }

        private void ShowPictures()
        {
            // The old thumbnails are disposed from a copied list, because disposing a control
            // removes it from the collection being walked; Clear then empties the panel.
            foreach (Control c in pnlPicture.Controls.Cast<Control>().ToList()) c.Dispose();
            pnlPicture.Controls.Clear();
            // A missing folder leaves the panel empty; Add creates the folder.
            if (!Directory.Exists(LibraryPath)) return;
            foreach (string file in Directory.GetFiles(LibraryPath).Where(f => ImageExtensions.Contains(Path.GetExtension(f).ToLower())).OrderBy(f => f))
            {
                Bitmap bmp;
                try
                {
                    // The picture is copied into a new Bitmap and the stream is closed, so the
                    // file is not held open and Add can overwrite it; an unreadable file is
                    // written to debug output and skipped.
                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                    using (Image img = Image.FromStream(fs))
                        bmp = new Bitmap(img);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.ToString());
                    continue;
                }
                PictureBox pb = new PictureBox();
                pb.Size = new Size(64, 64);
                pb.SizeMode = PictureBoxSizeMode.Zoom;
                pb.Image = bmp;
                pb.Cursor = Cursors.Hand;
                pb.BorderStyle = BorderStyle.FixedSingle;
                // The tooltip shows the file name and pixel size, for example "logo.png 32*32".
                new ToolTip().SetToolTip(pb, Path.GetFileName(file) + " " + bmp.Width + "*" + bmp.Height);
                // Only a left press starts a drag, and each drag hands over a fresh copy, so the
                // thumbnail keeps its own bitmap.
                pb.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) pb.DoDragDrop(new Bitmap(bmp), DragDropEffects.Copy); };
                pnlPicture.Controls.Add(pb);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.Filter = "Image|*.bmp;*.png;*.jpg;*.jpeg;*.gif";
                // Cancelling the file dialog leaves the library and the panel unchanged.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                Directory.CreateDirectory(LibraryPath);
                foreach (string file in dialog.FileNames)
                    File.Copy(file, Path.Combine(LibraryPath, Path.GetFileName(file)), true);
            }
            ShowPictures();
        }

        private void InitializeComponent()
        {
            this.pnlPicture = new FlowLayoutPanel();
            this.btnAdd = new Button();
            this.SuspendLayout();
            this.btnAdd.Dock = DockStyle.Top;
            this.btnAdd.Height = 28;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.pnlPicture.Dock = DockStyle.Fill;
            this.pnlPicture.AutoScroll = true;
            this.pnlPicture.Name = "pnlPicture";
            this.BackColor = Color.White;
            this.Controls.Add(this.pnlPicture);
            this.Controls.Add(this.btnAdd);
            this.Name = "FrmPictrueLibrary";
            this.Size = new Size(240, 400);
            this.ResumeLayout(false);
        }
    }
}
