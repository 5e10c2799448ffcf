/*
 * The FTP address of an audio device (its FTP server serves the device's music files), opened
 * from the music page: the address built from the device's IP, which can be copied.
 */
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Fills a read-only box with the device's FTP address on Load and offers Copy to put it on the
    /// clipboard. Enter and Esc both map to OK, which just closes.
    /// </summary>
    public class FrmFTPInfo : Form
    {
        private Music MusicTmp;
        private Label lbAddress;
        private TextBox txtAddress;
        private Button btnCopy;
        private Button btnOK;

        public FrmFTPInfo(Music music)
        {
            MusicTmp = music;
            InitializeComponent();
        }

        /// <summary>
        /// 设备的 FTP 地址（设备自己的 IP，没有时为所在网关的 IP）
        /// </summary>
        public static string GetFTPAddress(Music music)
        {
            return "ftp://" + (string.IsNullOrEmpty(music.IP) ? music.DeviceIP : music.IP) + "/";
        }

        private void InitializeComponent()
        {
            lbAddress = new Label { Name = "lbAddress", Text = "FTP", Location = new Point(16, 20), AutoSize = true };
            txtAddress = new TextBox { Name = "txtAddress", ReadOnly = true, Location = new Point(64, 16), Size = new Size(280, 24) };
            btnCopy = new Button { Name = "btnCopy", Text = "Copy", Location = new Point(168, 56), Size = new Size(84, 30) };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(260, 56), Size = new Size(84, 30), DialogResult = DialogResult.OK };
            btnCopy.Click += (s, e) => Clipboard.SetText(txtAddress.Text);
            Controls.AddRange(new Control[] { lbAddress, txtAddress, btnCopy, btnOK });
            AcceptButton = btnOK;
            CancelButton = btnOK;
            ClientSize = new Size(360, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmFTPInfo";
            StartPosition = FormStartPosition.CenterParent;
            Load += (s, e) =>
            {
                LoadControlsText.DisplayTextToFormWhenFirstShow(this);
                txtAddress.Text = GetFTPAddress(MusicTmp);
            };
        }
    }
}
