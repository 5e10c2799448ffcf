/*
 * The command (diagnosis) window: a raw bus command to one address – subnet ID, device ID, the
 * opcode and the payload in hex – sent through HDLUDP to the program's bus address; the window
 * lists each command sent and the reply's payload without the frame's CRC (or that none came).
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using myCustonForm;

namespace Buspro_Studio
{
    /// <summary>
    /// 诊断与命令工具
    /// </summary>
    public class FrmDiagnosis : CustomForm
    {
        private TextBox txtSubnetID;
        private TextBox txtDeviceID;
        private TextBox txtCommand;
        private TextBox txtData;
        private CheckBox chbNeedReply;
        private CustomButton btnSend;
        private ListBox lstLog;
        private FlowLayoutPanel pnlCommand;

        public FrmDiagnosis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any parse failure puts the exception message at the top of the log and sends nothing.
        /// Subnet and device are decimal 0–255, and the command is hex.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            byte subnetID, deviceID;
            int command;
            byte[] buf;
            try
            {
                subnetID = byte.Parse(txtSubnetID.Text);
                deviceID = byte.Parse(txtDeviceID.Text);
                // For example, "0x000E" becomes "000E", which parses to 14.
                command = int.Parse(txtCommand.Text.Replace("0x", ""), NumberStyles.HexNumber);
                // Commas and dashes become spaces before the hex is read, so "01,02" and "01-02"
                // both give two bytes.
                buf = CommonFunction.HexToByte(txtData.Text.Replace(',', ' ').Replace('-', ' '));
            }
            catch (Exception ex)
            {
                lstLog.Items.Insert(0, ex.Message);
                return;
            }
            // For example, subnet 1, device 0, command 14 and data 01 02 log as "1-0 000E: 01 02".
            string strSent = string.Format("{0}-{1} {2:X4}: {3}", subnetID, deviceID, command, BitConverter.ToString(buf).Replace("-", " "));
            bool isNeedReply = chbNeedReply.Checked;
            // buf is passed by ref, and after the call it is read as the reply frame.
            bool isOK = HDLUDP.AddBufToSndList(ref buf, command, subnetID, deviceID, false, isNeedReply, false, null, null);
            // The reply payload is bytes 25 up to the last two. It is shown only when the frame is
            // longer than 27 bytes; a 30-byte frame shows bytes 25–27. Nothing is appended when no
            // reply was asked for.
            string strReply = !isNeedReply ? "" : isOK && buf != null && buf.Length > 27
                ? " -> " + BitConverter.ToString(buf, 25, buf.Length - 27).Replace("-", " ")
                : " -> no reply";
            // The newest entry goes to the top of the log.
            lstLog.Items.Insert(0, strSent + strReply);
        }

        private void InitializeComponent()
        {
            this.pnlCommand = new FlowLayoutPanel();
            this.txtSubnetID = new TextBox();
            this.txtDeviceID = new TextBox();
            this.txtCommand = new TextBox();
            this.txtData = new TextBox();
            this.chbNeedReply = new CheckBox();
            this.btnSend = new CustomButton();
            this.lstLog = new ListBox();
            this.SuspendLayout();
            //
            // pnlCommand
            //
            this.pnlCommand.Dock = DockStyle.Top;
            this.pnlCommand.Height = 40;
            this.pnlCommand.Controls.AddRange(new Control[] { this.txtSubnetID, this.txtDeviceID, this.txtCommand, this.txtData, this.chbNeedReply, this.btnSend });
            this.txtSubnetID.Name = "txtSubnetID";
            this.txtSubnetID.Width = 50;
            this.txtSubnetID.Text = "1";
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Width = 50;
            this.txtDeviceID.Text = "0";
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Width = 70;
            this.txtCommand.Text = "000E";
            this.txtData.Name = "txtData";
            this.txtData.Width = 300;
            this.chbNeedReply.Name = "chbNeedReply";
            this.chbNeedReply.Checked = true;
            this.chbNeedReply.Text = "Reply";
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(100, 30);
            this.btnSend.Text = "Send";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            //
            // lstLog
            //
            this.lstLog.Dock = DockStyle.Fill;
            this.lstLog.Name = "lstLog";
            //
            // FrmDiagnosis
            //
            this.pnlContent.Controls.Add(this.lstLog);
            this.pnlContent.Controls.Add(this.pnlCommand);
            this.Name = "FrmDiagnosis";
            this.ClientSize = new Size(900, 600);
            this.ResumeLayout(true);
        }
    }
}
