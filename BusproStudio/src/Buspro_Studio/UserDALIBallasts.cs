/*
 * The DALI ballast tab of the dimmer page: the module's ballasts (short address and the channel
 * each is on) as the last read left them in Dimmer.myDALIBallasts. A changed channel goes into
 * the ballast; it is uploaded with the page when the page's upload asks for ballast data.
 */
using System;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Grid tab that lists each ballast of the dimmer, with a read-only address column and an
    /// editable channel column.
    /// </summary>
    public class UserDALIBallasts : UserControl
    {
        /// <summary>
        /// May be null, in which case the grid stays empty.
        /// </summary>
        protected readonly Dimmer DimmerTmp;
        /// <summary>
        /// Protected so subclasses can attach their own grid events, such as a double-click.
        /// </summary>
        protected DataGridView dgvBallasts;
        private DataGridViewTextBoxColumn clAddress;
        private DataGridViewTextBoxColumn clChannel;

        /// <summary>
        /// 填充表格时为 true，此时不把单元格的值写回镇流器
        /// </summary>
        public bool isLoad;

        public UserDALIBallasts(Dimmer dimmer)
        {
            DimmerTmp = dimmer;
            InitializeComponent();
            // Rebuilds the grid on each show, with isLoad raised.
            VisibleChanged += (s, e) => { if (Visible) ShowWithLoad(); };
        }

        private void InitializeComponent()
        {
            dgvBallasts = new DataGridView();
            clAddress = new DataGridViewTextBoxColumn { HeaderText = "Address", ReadOnly = true };
            clChannel = new DataGridViewTextBoxColumn { HeaderText = "Channel" };
            dgvBallasts.Columns.AddRange(new DataGridViewColumn[] { clAddress, clChannel });
            dgvBallasts.Dock = DockStyle.Fill;
            dgvBallasts.AllowUserToAddRows = false;
            dgvBallasts.AllowUserToDeleteRows = false;
            dgvBallasts.RowHeadersVisible = false;
            dgvBallasts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvBallasts.CellValueChanged += DgvBallasts_CellValueChanged;
            Controls.Add(dgvBallasts);
        }

        private void ShowWithLoad()
        {
            // Raised around the refill so cell changes made while filling are not written back
            // into the ballasts.
            isLoad = true;
            showBallasts();
            isLoad = false;
        }

        /// <summary>
        /// 按模块的镇流器重填表格
        /// </summary>
        public void showBallasts()
        {
            dgvBallasts.Rows.Clear();
            if (DimmerTmp == null) return;
            foreach (Dimmer.DALIChannelInfo ballast in DimmerTmp.myDALIBallasts)
            {
                int row = dgvBallasts.Rows.Add(ballast.Address, ballast.ChannelID);
                // The row's Tag holds the ballast itself, so an edit reaches the right object even
                // after the rows are sorted.
                dgvBallasts.Rows[row].Tag = ballast;
            }
        }

        private void DgvBallasts_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in the channel column of a real row are handled.
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clChannel.Index) return;
            Dimmer.DALIChannelInfo ballast = dgvBallasts.Rows[e.RowIndex].Tag as Dimmer.DALIChannelInfo;
            if (ballast == null) return;
            byte channel;
            object value = dgvBallasts[e.ColumnIndex, e.RowIndex].Value;
            // Text that is not a byte, such as "300" or "abc", is undone by putting the ballast's
            // current ChannelID back in the cell. That reset raises this handler again, which then
            // parses the old value and stores it unchanged.
            if (value != null && byte.TryParse(value.ToString(), out channel))
                ballast.ChannelID = channel;
            else
                dgvBallasts[e.ColumnIndex, e.RowIndex].Value = ballast.ChannelID;
        }

        /// <summary>
        /// 当前行的镇流器，没有时为 null
        /// </summary>
        protected Dimmer.DALIChannelInfo CurrentBallast
        {
            // Null when the grid has no current row or the row carries no ballast.
            get { return dgvBallasts.CurrentRow == null ? null : dgvBallasts.CurrentRow.Tag as Dimmer.DALIChannelInfo; }
        }
    }
}
