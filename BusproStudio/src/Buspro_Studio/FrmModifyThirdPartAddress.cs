/*
 * The third-party address dialog of an RS232/RS485 converter: each curtain channel of the module
 * with the high and low address of the third-party motor it drives (bytes 1 and 2 of the
 * channel's ThirdPartConfig, the columns the RS232 curtain grid shows). OK writes the changed
 * addresses into the channels and marks them for saving; the page then redraws its curtain grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 修改第三方设备地址
    /// </summary>
    public class FrmModifyThirdPartAddress : Form
    {
        /// <summary>
        /// The converter whose myCurtainList gives the rows; OK changes those channel objects in
        /// place.
        /// </summary>
        private RS232 RS232Tmp;
        private DataGridView dgvAddress;
        private FlowLayoutPanel pnlButtons;
        private CustomButton btnOK;
        private CustomButton btnCancel;

        public FrmModifyThirdPartAddress(RS232 rs232)
        {
            RS232Tmp = rs232;
            InitializeComponent();
            foreach (CurtainChannelBasic curtain in RS232Tmp.myCurtainList)
            {
                // Adds one row per curtain channel in list order, with its LoopID and Name as
                // read-only text; the Tag ties each row to its channel whatever the row order.
                int index = dgvAddress.Rows.Add(curtain.LoopID + " " + curtain.Name, ConfigByte(curtain, 1), ConfigByte(curtain, 2));
                dgvAddress.Rows[index].Tag = curtain;
            }
        }

        /// <summary>
        /// Gives the config byte at index as decimal text, or "0" when the list is too short; a
        /// channel with a two-byte ThirdPartConfig shows its byte 1 and "0" for the low address.
        /// </summary>
        private static string ConfigByte(FunctionBasic function, int index)
        {
            return index < function.ThirdPartConfig.Count ? function.ThirdPartConfig[index].ToString() : "0";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAddress.Rows)
            {
                CurtainChannelBasic curtain = row.Tag as CurtainChannelBasic;
                for (int i = 1; i <= 2; i++)
                {
                    byte value = Convert.ToByte(ControlCommonFunction.IsNumStringMode(Convert.ToString(row.Cells[i].Value), 0, 255));
                    while (curtain.ThirdPartConfig.Count <= i) curtain.ThirdPartConfig.Add(0);
                    // Only a changed byte sets isSaveThirdPartConfig, so channels left as they
                    // were are not marked for saving.
                    if (curtain.ThirdPartConfig[i] == value) continue;
                    curtain.ThirdPartConfig[i] = value;
                    curtain.isSaveThirdPartConfig = true;
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.dgvAddress = new DataGridView();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnOK = new CustomButton();
            this.btnCancel = new CustomButton();
            this.SuspendLayout();
            //
            // dgvAddress
            //
            this.dgvAddress.AllowUserToAddRows = false;
            this.dgvAddress.AllowUserToDeleteRows = false;
            this.dgvAddress.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAddress.BackgroundColor = Color.White;
            this.dgvAddress.Columns.Add("clChannel", "Channel");
            this.dgvAddress.Columns.Add("clHighAddress", "High address");
            this.dgvAddress.Columns.Add("clLowAddress", "Low address");
            this.dgvAddress.Columns[0].ReadOnly = true;
            this.dgvAddress.Dock = DockStyle.Fill;
            this.dgvAddress.Name = "dgvAddress";
            this.dgvAddress.RowHeadersVisible = false;
            //
            // pnlButtons
            //
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnOK, this.btnCancel });
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 40;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 30);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 30);
            this.btnCancel.Text = "Cancel";
            //
            // FrmModifyThirdPartAddress
            //
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(480, 360);
            this.Controls.Add(this.dgvAddress);
            this.Controls.Add(this.pnlButtons);
            this.Name = "FrmModifyThirdPartAddress";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
