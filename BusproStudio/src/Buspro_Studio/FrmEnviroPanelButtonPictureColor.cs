/*
 * The colours of an Enviro panel's button pictures: one row per entry of PanelBasic.ButtonColorInfoList
 * (page, button, on colour, off colour). Double-clicking a colour cell picks a new colour, which is
 * written into the entry and marks its isSaveColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Enviro 面板按键图片颜色
    /// </summary>
    public class FrmEnviroPanelButtonPictureColor : Form
    {
        /// <summary>
        /// Shows an Enviro panel's button colour entries in a grid, where a double-click on an ON
        /// or OFF cell picks a new colour with a colour dialog. ShowInfo builds one row per entry
        /// and keeps the entry object in the row's Tag. The double-click handler then changes that
        /// same object in place, so the panel's list carries the new colour once the dialog is
        /// accepted.
        /// </summary>
        private EnviroPanel EnviroPanelTmp;

        private DataGridView dgvColor;
        private DataGridViewTextBoxColumn clPage;
        private DataGridViewTextBoxColumn clButton;
        private DataGridViewTextBoxColumn clON;
        private DataGridViewTextBoxColumn clOFF;
        private Button btnClose;

        public FrmEnviroPanelButtonPictureColor(EnviroPanel temp)
        {
            EnviroPanelTmp = temp;
            InitializeComponent();
            ShowInfo();
        }

        private void ShowInfo()
        {
            // Clearing first means a second call rebuilds the grid instead of adding duplicate
            // rows; a null panel leaves the grid empty.
            dgvColor.Rows.Clear();
            if (EnviroPanelTmp == null)
                return;
            foreach (ButtonColorInfo info in EnviroPanelTmp.ButtonColorInfoList)
            {
                // The colour cells get empty text because the colour is shown only through the
                // cell's back colour.
                int row = dgvColor.Rows.Add(info.PageID.ToString(), info.LoopID.ToString(), "", "");
                dgvColor.Rows[row].Tag = info;
                dgvColor[clON.Index, row].Style.BackColor = info.ONColor;
                dgvColor[clOFF.Index, row].Style.BackColor = info.OFFColor;
            }
        }

        private void dgvColor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row (RowIndex -1) and the Page and Button cells are ignored.
            if (e.RowIndex < 0 || (e.ColumnIndex != clON.Index && e.ColumnIndex != clOFF.Index))
                return;
            ButtonColorInfo info = dgvColor.Rows[e.RowIndex].Tag as ButtonColorInfo;
            if (info == null)
                return;
            using (ColorDialog dialog = new ColorDialog())
            {
                // The dialog opens on the cell's current colour, so OK without a change writes the
                // same value back.
                dialog.Color = e.ColumnIndex == clON.Index ? info.ONColor : info.OFFColor;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                if (e.ColumnIndex == clON.Index) info.ONColor = dialog.Color;
                else info.OFFColor = dialog.Color;
                // The flag is set only after OK; Cancel returned above and left the entry
                // untouched.
                info.isSaveColor = true;
                dgvColor[e.ColumnIndex, e.RowIndex].Style.BackColor = dialog.Color;
            }
        }

        private void InitializeComponent()
        {
            this.dgvColor = new DataGridView();
            this.clPage = new DataGridViewTextBoxColumn { HeaderText = "Page", Name = "clPage", ReadOnly = true, Width = 60 };
            this.clButton = new DataGridViewTextBoxColumn { HeaderText = "Button", Name = "clButton", ReadOnly = true, Width = 60 };
            this.clON = new DataGridViewTextBoxColumn { HeaderText = "ON", Name = "clON", ReadOnly = true, Width = 100 };
            this.clOFF = new DataGridViewTextBoxColumn { HeaderText = "OFF", Name = "clOFF", ReadOnly = true, Width = 100 };
            this.btnClose = new Button();
            this.SuspendLayout();
            this.dgvColor.AllowUserToAddRows = false;
            this.dgvColor.AllowUserToDeleteRows = false;
            this.dgvColor.RowHeadersVisible = false;
            this.dgvColor.Columns.AddRange(new DataGridViewColumn[] { this.clPage, this.clButton, this.clON, this.clOFF });
            this.dgvColor.Location = new Point(12, 12);
            this.dgvColor.Name = "dgvColor";
            this.dgvColor.Size = new Size(360, 300);
            this.dgvColor.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvColor_CellDoubleClick);
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Location = new Point(297, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 26);
            this.btnClose.Text = "OK";
            this.AcceptButton = this.btnClose;
            this.ClientSize = new Size(384, 360);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvColor);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEnviroPanelButtonPictureColor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Button picture colour";
            this.ResumeLayout(false);
        }
    }
}
