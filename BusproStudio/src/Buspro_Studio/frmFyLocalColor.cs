/*
 * The additional colour dialog of a panel page (lbLocalColor): one row per button colour entry of
 * the panel (PanelBasic.ButtonColorInfoList), its ON and OFF colours picked with the colour dialog.
 * A changed entry is marked (isSaveColor) so the panel's next save writes the colours
 * (SavePanelButtonColor); like the other panel dialogs it edits the panel object itself.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// Shows one row per entry of the panel's button colour list: the button number, then its ON
    /// and OFF colours painted as cell backgrounds. Each row's Tag holds its entry, so a click on a
    /// colour cell finds the entry to change. A picked colour is written straight into the entry,
    /// flagged and painted on the cell. There is no cancel: closing the dialog keeps every change
    /// already made.
    /// </summary>
    public class frmFyLocalColor : Form
    {
        private PanelBasic PanelBasicTmp;
        private DataGridView dgvColor;
        private DataGridViewTextBoxColumn clLoop;
        private DataGridViewButtonColumn clON;
        private DataGridViewButtonColumn clOFF;
        private CustomButton btnClose;

        public frmFyLocalColor(PanelBasic panel)
        {
            PanelBasicTmp = panel;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ShowInfo();
        }

        private void ShowInfo()
        {
            dgvColor.Rows.Clear();
            foreach (ButtonColorInfo color in PanelBasicTmp.ButtonColorInfoList)
            {
                // The colour cells get empty text; their colour shows only through the back colour
                // set below.
                int row = dgvColor.Rows.Add(color.LoopID.ToString(), "", "");
                dgvColor.Rows[row].Tag = color;
                dgvColor[clON.Index, row].Style.BackColor = color.ONColor;
                dgvColor[clOFF.Index, row].Style.BackColor = color.OFFColor;
            }
        }

        private void dgvColor_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (index -1) and on the button-number column are ignored.
            if (e.RowIndex < 0 || (e.ColumnIndex != clON.Index && e.ColumnIndex != clOFF.Index)) return;
            ButtonColorInfo color = (ButtonColorInfo)dgvColor.Rows[e.RowIndex].Tag;
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.FullOpen = true;
                dlg.Color = e.ColumnIndex == clON.Index ? color.ONColor : color.OFFColor;
                // Cancelling the colour dialog leaves both the entry and its save flag as they
                // were.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                if (e.ColumnIndex == clON.Index) color.ONColor = dlg.Color;
                else color.OFFColor = dlg.Color;
                color.isSaveColor = true;
                dgvColor[e.ColumnIndex, e.RowIndex].Style.BackColor = dlg.Color;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.dgvColor = new DataGridView();
            this.clLoop = new DataGridViewTextBoxColumn();
            this.clON = new DataGridViewButtonColumn();
            this.clOFF = new DataGridViewButtonColumn();
            this.btnClose = new CustomButton();
            ((ISupportInitialize)(this.dgvColor)).BeginInit();
            this.SuspendLayout();
            // 
            // columns
            // 
            this.clLoop.HeaderText = "Button";
            this.clLoop.Name = "clLoop";
            this.clLoop.ReadOnly = true;
            this.clON.FlatStyle = FlatStyle.Flat;
            this.clON.HeaderText = "ON";
            this.clON.Name = "clON";
            this.clOFF.FlatStyle = FlatStyle.Flat;
            this.clOFF.HeaderText = "OFF";
            this.clOFF.Name = "clOFF";
            // 
            // dgvColor
            // 
            this.dgvColor.AllowUserToAddRows = false;
            this.dgvColor.AllowUserToDeleteRows = false;
            this.dgvColor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvColor.BackgroundColor = Color.White;
            this.dgvColor.Columns.AddRange(new DataGridViewColumn[] { this.clLoop, this.clON, this.clOFF });
            this.dgvColor.Location = new Point(12, 12);
            this.dgvColor.Name = "dgvColor";
            this.dgvColor.RowHeadersVisible = false;
            this.dgvColor.Size = new Size(336, 300);
            this.dgvColor.CellContentClick += new DataGridViewCellEventHandler(this.dgvColor_CellContentClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(276, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(72, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmFyLocalColor
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 360);
            this.Controls.Add(this.dgvColor);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFyLocalColor";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Color";
            ((ISupportInitialize)(this.dgvColor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
