/*
 * Opened from the dry-contact page's status link: each contact with its name and whether it is
 * open or closed, as the module reports it (DryContact.ReadKeyStatus); Read asks again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmDryContactStatus : Form
    {
        private readonly DryContact DryContactTmp;
        private DataGridView dgvStatus;
        private Button btnRead;

        /// <summary>
        /// The module is asked only once the window is shown, and again on Read. ReadKeyStatus runs
        /// on the UI thread, with the wait cursor set while it works.
        /// </summary>
        public FrmDryContactStatus(DryContact dryContact, ProjectStruct project)
        {
            DryContactTmp = dryContact;
            InitializeComponent();
            Shown += (s, e) => ReadAndShow();
        }

        private void InitializeComponent()
        {
            dgvStatus = new DataGridView();
            dgvStatus.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "No.", ReadOnly = true });
            dgvStatus.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Name", ReadOnly = true });
            dgvStatus.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Status", ReadOnly = true });
            dgvStatus.Dock = DockStyle.Fill;
            dgvStatus.AllowUserToAddRows = false;
            dgvStatus.AllowUserToDeleteRows = false;
            dgvStatus.RowHeadersVisible = false;
            dgvStatus.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            btnRead = new Button { Text = "Read", Dock = DockStyle.Bottom, Height = 30 };
            btnRead.Click += (s, e) => ReadAndShow();
            Controls.Add(dgvStatus);
            Controls.Add(btnRead);
            ClientSize = new Size(420, 360);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }

        private void ReadAndShow()
        {
            Cursor.Current = Cursors.WaitCursor;
            DryContactTmp.ReadKeyStatus();
            Cursor.Current = Cursors.Default;
            ShowStatus();
        }

        private void ShowStatus()
        {
            // There is one row per KeyStatus entry, and entry i pairs with the key whose LoopID is
            // i + 1. When no such key exists the name is blank. A status of 0 reads Open and any
            // other value reads Closed.
            dgvStatus.Rows.Clear();
            for (int i = 0; i < DryContactTmp.KeyStatus.Count; i++)
            {
                DryContactKey key = DryContactTmp.myDryContactKey.Where(p => p.LoopID == i + 1).FirstOrDefault();
                dgvStatus.Rows.Add(i + 1, key == null ? "" : key.Name, DryContactTmp.KeyStatus[i] == 0 ? "Open" : "Closed");
            }
        }
    }
}
