/*
 * The FM station list of an audio device, opened from the music page: one row per station (its
 * number, name and frequency in MHz). OK writes the rows back into the device's FM list, which is
 * kept with the project.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Edits an audio device's FM stations in a grid whose first column is a read-only running
    /// number. Renumber rewrites that number whenever rows are added or removed. Load fills the
    /// rows from myFMList with one decimal place. OK rebuilds myFMList from the grid, while Cancel
    /// never touches it.
    /// </summary>
    public class FrmFMList : Form
    {
        private Music MusicTmp;
        private DataGridView dgvFM;
        private Panel pnlBottom;
        private Button btnOK;
        private Button btnCancel;

        public FrmFMList(Music music)
        {
            MusicTmp = music;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgvFM = new DataGridView
            {
                Dock = DockStyle.Fill, Name = "dgvFM", AllowUserToAddRows = true, AllowUserToDeleteRows = true, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White
            };
            dgvFM.Columns.Add("clNo", "No.");
            dgvFM.Columns.Add("clName", "Name");
            dgvFM.Columns.Add("clFrequency", "MHz");
            dgvFM.Columns[0].ReadOnly = true;
            dgvFM.RowsAdded += (s, e) => Renumber();
            dgvFM.RowsRemoved += (s, e) => Renumber();
            pnlBottom = new Panel { Dock = DockStyle.Bottom, Height = 46, Name = "pnlBottom" };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(168, 8), Size = new Size(84, 30) };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(260, 8), Size = new Size(84, 30), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            pnlBottom.Controls.Add(btnOK);
            pnlBottom.Controls.Add(btnCancel);
            Controls.Add(dgvFM);
            Controls.Add(pnlBottom);
            CancelButton = btnCancel;
            ClientSize = new Size(360, 360);
            MinimizeBox = false;
            Name = "FrmFMList";
            StartPosition = FormStartPosition.CenterParent;
            Load += (s, e) =>
            {
                LoadControlsText.DisplayTextToFormWhenFirstShow(this);
                foreach (Music.FMStation station in MusicTmp.myFMList)
                    dgvFM.Rows.Add(null, station.Name, station.Frequency.ToString("0.0"));
            };
        }

        private void Renumber()
        {
            // The empty new-row placeholder gets no number.
            for (int i = 0; i < dgvFM.Rows.Count; i++)
                if (!dgvFM.Rows[i].IsNewRow) dgvFM[0, i].Value = i + 1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MusicTmp.myFMList.Clear();
            foreach (DataGridViewRow row in dgvFM.Rows)
            {
                decimal frequency;
                // A row whose frequency does not parse, such as a blank or "abc", is dropped from
                // the list.
                if (row.IsNewRow || !decimal.TryParse(Convert.ToString(row.Cells[2].Value), out frequency)) continue;
                MusicTmp.myFMList.Add(new Music.FMStation { Name = Convert.ToString(row.Cells[1].Value), Frequency = frequency });
            }
            DialogResult = DialogResult.OK;
        }
    }
}
