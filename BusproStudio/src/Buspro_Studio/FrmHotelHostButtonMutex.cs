/*
 * Lets the user choose a mutex group for each dry-contact key of a HotelHost and writes each
 * choice straight into that key's Mutex. Load fills the group choices first, then adds one row per
 * key with the key object in a hidden column. While rows are being added, isLoad is set so
 * CellValueChanged does not write back. A combo choice is committed as soon as it changes, so each
 * pick reaches the key at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店主机（升级版第二代）的按键互斥：给各干接点按键选互斥组（0 为不互斥，同组的按键互斥）
    /// </summary>
    public class FrmHotelHostButtonMutex : Form
    {
        private HotelHost HotelHostTmp;
        private bool isLoad = false;

        private DataGridView dgvKey;
        private DataGridViewTextBoxColumn clChn;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewComboBoxColumn clMutex;
        private DataGridViewTextBoxColumn clObject;
        private CustomButton btnOK;

        public FrmHotelHostButtonMutex()
        {
            InitializeComponent();
        }

        public FrmHotelHostButtonMutex(HotelHost temp)
        {
            HotelHostTmp = temp;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgvKey = new DataGridView();
            clChn = new DataGridViewTextBoxColumn { Name = "clChn", HeaderText = "CH", ReadOnly = true, Width = 60 };
            clName = new DataGridViewTextBoxColumn { Name = "clName", HeaderText = "Remark", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            clMutex = new DataGridViewComboBoxColumn { Name = "clMutex", HeaderText = "Mutex group", Width = 140, DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            dgvKey.Columns.AddRange(new DataGridViewColumn[] { clChn, clName, clMutex, clObject });
            dgvKey.AllowUserToAddRows = false;
            dgvKey.AllowUserToDeleteRows = false;
            dgvKey.RowHeadersVisible = false;
            dgvKey.BackgroundColor = Color.White;
            dgvKey.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvKey.Location = new Point(12, 12);
            dgvKey.Size = new Size(460, 360);
            dgvKey.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            dgvKey.CurrentCellDirtyStateChanged += (s, e) => { if (dgvKey.IsCurrentCellDirty) dgvKey.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgvKey.CellValueChanged += dgvKey_CellValueChanged;
            dgvKey.DataError += (s, e) => e.ThrowException = false;
            btnOK = new CustomButton { Name = "btnOK", Text = "OK", Size = new Size(90, 28), Location = new Point(382, 384), Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            btnOK.Click += (s, e) => Close();
            ClientSize = new Size(484, 424);
            Controls.Add(dgvKey);
            Controls.Add(btnOK);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Name = "FrmHotelHostButtonMutex";
            Text = "Button mutex";
            Load += FrmHotelHostButtonMutex_Load;
        }

        private void FrmHotelHostButtonMutex_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            if (HotelHostTmp == null) return;
            isLoad = true;
            // Choices run from 0 through Count inclusive, so 8 keys give "0" to "8", enough for
            // every key to have a group of its own.
            for (int i = 0; i <= HotelHostTmp.myDryContactKey.Count; i++)
                clMutex.Items.Add(i.ToString());
            foreach (DryContactKey key in HotelHostTmp.myDryContactKey)
            {
                // A stored group outside that range is added as a choice, so the cell's value is
                // one of the combo items.
                if (!clMutex.Items.Contains(key.Mutex.ToString())) clMutex.Items.Add(key.Mutex.ToString());
                dgvKey.Rows.Add(key.LoopID.ToString(), key.Name, key.Mutex.ToString(), key);
            }
            isLoad = false;
        }

        private void dgvKey_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clMutex.Index) return;
            // The key comes from the hidden column of the same row rather than from the row index.
            DryContactKey key = dgvKey[clObject.Index, e.RowIndex].Value as DryContactKey;
            object value = dgvKey[e.ColumnIndex, e.RowIndex].Value;
            // The chosen text, such as "3", is parsed as a byte into the key's Mutex.
            if (key != null && value != null) key.Mutex = Convert.ToByte(value.ToString());
        }
    }
}
