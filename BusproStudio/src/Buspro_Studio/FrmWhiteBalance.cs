/*
 * Reads and writes a device's per-channel red, green and blue white-balance values through
 * HDLUDP.AddBufToSndList, using one pair of commands for MatalMultiFunction devices and another
 * for all others. Both the Read and Save handlers use the device passed to the constructor. Once
 * the form is shown, the Read handler runs, so the grid is filled before the user can edit it.
 * Save rebuilds the payload from every grid row, so the rows must already be in the layout that
 * Read produced.
 */
using CommonUserControl;
using DeviceCommon;
using SplashForm;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrmWhiteBalance : AlphaForm
    {
        public bool isHintFromParentForm { get; set; }
        /// <summary>
        /// Set only by the device constructor. Both handlers read its subnet, device ID, device
        /// type and IP address on every call.
        /// </summary>
        private DeviceBasic DeviceBasicTmp;
        public FrmWhiteBalance()
        {
            InitializeComponent();
        }
        public FrmWhiteBalance(DeviceBasic device)
        {
            InitializeComponent();
            DeviceBasicTmp = device;
        }

        /// <summary>
        /// 中控读取白平衡设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clearing the grid first keeps a repeated read from adding rows below the ones from
            // the last read.
            dgvWhiteBalance.Rows.Clear();
            Cursor.Current = Cursors.WaitCursor;
            if (DeviceBasicTmp is MatalMultiFunction)
            {
                // The Save handler places the same bytes 1 and 32 at index 2 and 3 of its payload.
                byte[] b = new byte[] { 0, 0, 1, 32 };
                if (HDLUDP.AddBufToSndList(ref b, 12034, DeviceBasicTmp.SubnetID, DeviceBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceBasicTmp.DeviceType), DeviceBasicTmp.DeviceIP, DeviceBasicTmp))
                {
                    // Byte 29 of the reply holds the number of channels, and channel i starts at
                    // byte 30 + 3i. For example, channel 0 is read from bytes 30 to 32 and channel
                    // 1 from bytes 33 to 35.
                    for (int i = 0; i < b[29]; i++)
                    {
                        object[] obj = new object[4] { (i + 1).ToString(), b[30 + i * 3], b[31 + i * 3], b[32 + i * 3] };
                        dgvWhiteBalance.Rows.Add(obj);
                    }
                }
                else
                {
                    BusproConst.frmProgramTmp.ShowTimeoutMessage("");
                }
            }
            else
            {
                byte[] b = null;
                if (HDLUDP.AddBufToSndList(ref b, 6552, DeviceBasicTmp.SubnetID, DeviceBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceBasicTmp.DeviceType), DeviceBasicTmp.DeviceIP, DeviceBasicTmp))
                {
                    // Each channel takes three bytes after an 11-byte base. For example, if b[16]
                    // is 47, then (47 - 11) / 3 gives 12 rows. The two device-type lists below
                    // override this count with a fixed value.
                    int count = (b[16] - 11) / 3;
                    if (DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(DeviceBasicTmp.DeviceType))           //彩光面板
                    {
                        count = 12;
                    }
                    if (DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(DeviceBasicTmp.DeviceType))              //mini单火线
                    {
                        count = 6;
                    }

                    for (int i = 0; i < count; i++)
                    {
                        // Channel i starts at byte 25 + 3i, so channel 0 is read from bytes 25 to
                        // 27.
                        object[] obj = new object[4] { (i + 1).ToString(), b[25 + i * 3], b[26 + i * 3], b[27 + i * 3] };
                        dgvWhiteBalance.Rows.Add(obj);
                    }
                }
                else
                {
                    BusproConst.frmProgramTmp.ShowTimeoutMessage("");
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 中控设置白平衡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (DeviceBasicTmp is MatalMultiFunction)
            {
                // The payload is a 5-byte header plus three bytes per row, so 12 rows give 41
                // bytes. Byte 4 holds the row count, and row i goes to bytes 5 + 3i through 7 +
                // 3i.
                byte[] b = new byte[5 + dgvWhiteBalance.Rows.Count * 3];
                b[2] = 1; b[3] = 32; b[4] = (byte)dgvWhiteBalance.Rows.Count;
                for (int i = 0; i < dgvWhiteBalance.Rows.Count; i++)
                {
                    // Each cell's text is passed to IsNumStringMode with the limits 0 and 100, and
                    // the result is converted to a byte.
                    b[5 + i * 3] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvWhiteBalance.Rows[i].Cells[clR.Index].Value.ToString(), 0, 100, dgvWhiteBalance[clR.Index, i], false, false));
                    b[6 + i * 3] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvWhiteBalance.Rows[i].Cells[clG.Index].Value.ToString(), 0, 100, dgvWhiteBalance[clG.Index, i], false, false));
                    b[7 + i * 3] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvWhiteBalance.Rows[i].Cells[clB.Index].Value.ToString(), 0, 100, dgvWhiteBalance[clB.Index, i], false, false));
                }

                if (HDLUDP.AddBufToSndList(ref b, 12036, DeviceBasicTmp.SubnetID, DeviceBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceBasicTmp.DeviceType), DeviceBasicTmp.DeviceIP, DeviceBasicTmp))
                {
                }
                else
                {
                    BusproConst.frmProgramTmp.ShowTimeoutMessage("");
                }
            }
            else
            {
                // This payload has no header, just R, G and B for each row in grid order. Its
                // length alone tells how many channels it carries.
                byte[] b = new byte[dgvWhiteBalance.Rows.Count * 3];
                for (int i = 0; i < dgvWhiteBalance.Rows.Count; i++)
                {
                    b[0 + i * 3] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvWhiteBalance.Rows[i].Cells[clR.Index].Value.ToString(), 0, 100, dgvWhiteBalance[clR.Index, i], false, false));
                    b[1 + i * 3] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvWhiteBalance.Rows[i].Cells[clG.Index].Value.ToString(), 0, 100, dgvWhiteBalance[clG.Index, i], false, false));
                    b[2 + i * 3] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(dgvWhiteBalance.Rows[i].Cells[clB.Index].Value.ToString(), 0, 100, dgvWhiteBalance[clB.Index, i], false, false));
                }

                if (HDLUDP.AddBufToSndList(ref b, 6554, DeviceBasicTmp.SubnetID, DeviceBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceBasicTmp.DeviceType), DeviceBasicTmp.DeviceIP, DeviceBasicTmp))
                {
                }
                else
                {
                    BusproConst.frmProgramTmp.ShowTimeoutMessage("");
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void FrmHint_Load(object sender, EventArgs e)
        {
            // Sets up the column headers and the form's display text before the first paint.
            CommonFunction.SetDataGridViewColumnHeader(dgvWhiteBalance, 11f);
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds one extended window style bit to the ones the base class returns and leaves
                // the others unchanged.
                cp.ExStyle |= 0x80;
                return cp;
            }
        }
        private void pnlClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmWhiteBalance_Shown(object sender, EventArgs e)
        {
            // Runs a read as soon as the form appears, so the grid opens with the device's current
            // values.
            btnCancel_Click(btnRead, e);
        }

        private void dgvWhiteBalance_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                // A row index below zero means a header cell, so only the headers get the wider
                // 12-pixel left padding.
                dgvWhiteBalance.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(12, 0, 0, 0);
            }
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            if (e.ColumnIndex != clB.Index) CommonFunction.PaintLine(e.Graphics, e.CellBounds);
            // Setting Handled stops the grid from painting the cell a second time over the custom
            // painting. A divider line is drawn after every column except B.
            e.Handled = true;
        }

        private void dgvWhiteBalance_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Row indexes start at zero, so the second, fourth and later even-numbered rows get
            // the light grey background, which gives the grid alternating stripes.
            if (e.RowIndex % 2 != 0)
            {
                dgvWhiteBalance.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        private void dgvWhiteBalance_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
