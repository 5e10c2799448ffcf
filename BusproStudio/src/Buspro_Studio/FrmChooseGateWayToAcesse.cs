/*
 * The third-party gateway access dialog of a link gateway's basic page: the other link gateways of
 * the house, those already joined to this one (objects.slaver_list) ticked. Access sends the picked
 * gateway's MAC to this gateway on its access topic (SlaveGatewayAceessTop) and waits for the
 * gateway's access result (the device/auth/result_notify message, which sets isAccessSuccees or
 * isAccessFail for AccessMac); a gateway let in joins the slave list.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class FrmChooseGateWayToAcesse : Form
    {
        /// <summary>
        /// 等待网关接入结果的时间（毫秒）
        /// </summary>
        private const int AccessWaitTime = 30000;

        /// <summary>
        /// The house whose other link gateways are listed; without it the grid stays empty.
        /// </summary>
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// The gateway being configured: its slaver_list decides the ticks and grows on success,
        /// and its access flags are set elsewhere while AccessGateway polls them.
        /// </summary>
        private GateWayCommon GateWayCommonTmp;
        private DataGridView dgvGateway;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clMac;
        private DataGridViewCheckBoxColumn clAccess;
        private CustomButton btnAccess;
        private CustomButton btnClose;

        public FrmChooseGateWayToAcesse(ProjectStruct project, GateWayCommon gateway)
        {
            ProjectStructTmp = project;
            GateWayCommonTmp = gateway;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ShowInfo();
        }

        /// <summary>
        /// MACs are compared ignoring case, so "AA:BB" matches "aa:bb"; a null list or null entries
        /// count as not joined.
        /// </summary>
        private bool IsSlave(GateWayCommon gateway)
        {
            List<GateWayCommon.SlaveGatewayAcessResponeObject> slaves = GateWayCommonTmp.objects.slaver_list;
            return slaves != null && slaves.Any(p => p != null && string.Equals(p.device_mac, gateway.objects.device_mac, StringComparison.OrdinalIgnoreCase));
        }

        private void ShowInfo()
        {
            // Clearing first lets ShowInfo run again after an access to refresh the ticks.
            dgvGateway.Rows.Clear();
            if (ProjectStructTmp == null) return;
            foreach (GateWayCommon gateway in ProjectStructTmp.myDeviceList.OfType<GateWayCommon>())
            {
                // Skips the gateway itself and any gateway without a MAC, since the MAC is what is
                // sent and what the tick is matched on.
                if (gateway == GateWayCommonTmp || string.IsNullOrEmpty(gateway.objects.device_mac)) continue;
                int row = dgvGateway.Rows.Add(gateway.objects.device_name ?? gateway.Remark, gateway.objects.device_mac, IsSlave(gateway));
                dgvGateway.Rows[row].Tag = gateway;
            }
        }

        /// <summary>
        /// 请求网关接入一个从网关，等待网关的接入结果
        /// </summary>
        private bool AccessGateway(GateWayCommon slave)
        {
            // Fails before touching the shared flags when the connection cannot be made.
            if (!GateWayCommonTmp.ConnectGateway()) return false;
            // AccessMac is set and both flags reset before sending, so a result left from an
            // earlier request cannot end the wait at once.
            GateWayCommonTmp.AccessMac = slave.objects.device_mac;
            GateWayCommonTmp.isAccessSuccees = false;
            GateWayCommonTmp.isAccessFail = false;
            GateWayCommon.Auth_Status request = new GateWayCommon.Auth_Status();
            request.id = GateWayCommonTmp.getMessageID();
            request.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            request.objects = new GateWayCommon.Auth_Object[] { new GateWayCommon.Auth_Object { mac = slave.objects.device_mac } };
            string strContext = null;
            // A failed send returns false without waiting.
            if (!KNXUDP.FinalTcpSendArray(ref strContext, GateWayCommonTmp.tcpClient, request, request.id, GateWayCommon.SlaveGatewayAceessTop, GateWayCommonTmp))
                return false;
            DateTime start = DateTime.Now;
            // Polls every 50 ms for up to 30000 ms, blocking the caller; a timeout leaves both
            // flags false.
            while (!GateWayCommonTmp.isAccessSuccees && !GateWayCommonTmp.isAccessFail && (DateTime.Now - start).TotalMilliseconds < AccessWaitTime)
                Thread.Sleep(50);
            // Failure and timeout are treated the same and return false.
            if (!GateWayCommonTmp.isAccessSuccees) return false;
            if (GateWayCommonTmp.objects.slaver_list == null) GateWayCommonTmp.objects.slaver_list = new List<GateWayCommon.SlaveGatewayAcessResponeObject>();
            // The check keeps a gateway that is already listed from being added twice.
            if (!IsSlave(slave))
                GateWayCommonTmp.objects.slaver_list.Add(new GateWayCommon.SlaveGatewayAcessResponeObject { oid = slave.objects.oid, device_mac = slave.objects.device_mac });
            return true;
        }

        private void btnAccess_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected.
            if (dgvGateway.CurrentRow == null || dgvGateway.CurrentRow.Tag == null) return;
            GateWayCommon slave = (GateWayCommon)dgvGateway.CurrentRow.Tag;
            bool isSucceed = false;
            FrmLoading frm = new FrmLoading();
            // The result is captured by the lambda and read only after ShowDialog returns.
            frm.TaskEventWithoutParam += t => isSucceed = AccessGateway(slave);
            frm.ShowDialog(this);
            // The hint text is one of two language entries, chosen by the outcome.
            FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[isSucceed ? 169 : 168].CurrentDisplay, DialogResult.OK);
            hint.ShowDialog(this);
            // Reloads the grid so the ticks show the updated slave list.
            ShowInfo();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both buttons share the same row and size and are anchored bottom-right; only x differs.
        /// </summary>
        private static CustomButton NewButton(string name, string text, int x)
        {
            CustomButton button = new CustomButton();
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button.Cursor = Cursors.Hand;
            button.FlatStyle = FlatStyle.Flat;
            button.Location = new Point(x, 322);
            button.Name = name;
            button.Size = new Size(72, 26);
            button.Text = text;
            return button;
        }

        /// <summary>
        /// The column order name, MAC, access must match the argument order of Rows.Add in
        /// ShowInfo.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvGateway = new DataGridView();
            this.clName = new DataGridViewTextBoxColumn();
            this.clMac = new DataGridViewTextBoxColumn();
            this.clAccess = new DataGridViewCheckBoxColumn();
            this.btnAccess = NewButton("btnAccess", "Access", 356);
            this.btnClose = NewButton("btnClose", "Close", 436);
            ((ISupportInitialize)(this.dgvGateway)).BeginInit();
            this.SuspendLayout();
            this.btnAccess.Click += new EventHandler(this.btnAccess_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // columns
            // 
            this.clName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clName.HeaderText = "Gateway";
            this.clName.Name = "clName";
            this.clMac.HeaderText = "MAC";
            this.clMac.Name = "clMac";
            this.clMac.Width = 160;
            this.clAccess.HeaderText = "Access";
            this.clAccess.Name = "clAccess";
            this.clAccess.Width = 70;
            // 
            // dgvGateway
            // 
            this.dgvGateway.AllowUserToAddRows = false;
            this.dgvGateway.AllowUserToDeleteRows = false;
            this.dgvGateway.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvGateway.BackgroundColor = Color.White;
            this.dgvGateway.Columns.AddRange(new DataGridViewColumn[] { this.clName, this.clMac, this.clAccess });
            this.dgvGateway.Location = new Point(12, 12);
            this.dgvGateway.MultiSelect = false;
            this.dgvGateway.Name = "dgvGateway";
            this.dgvGateway.ReadOnly = true;
            this.dgvGateway.RowHeadersVisible = false;
            this.dgvGateway.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvGateway.Size = new Size(496, 300);
            // 
            // FrmChooseGateWayToAcesse
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(520, 360);
            this.Controls.Add(this.dgvGateway);
            this.Controls.Add(this.btnAccess);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChooseGateWayToAcesse";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Gateway access";
            ((ISupportInitialize)(this.dgvGateway)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
