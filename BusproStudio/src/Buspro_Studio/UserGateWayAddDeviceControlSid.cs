/*
 * The KNX side of one gateway function, shown under the gateway function page's list when the
 * page is switched to KNX: the function's KNX driver entry with each of its attributes' name,
 * type, read group address and write group address. Edited addresses are written back into the
 * entry and the KNX driver list is flagged for saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserGateWayAddDeviceControlSid : CustomUserControl
    {
        private GateWayCommon GateWayCommonTmp;

        /// <summary>
        /// 当前显示的功能
        /// </summary>
        public GateWayCommon.sidObject sidObjectTmp { get; set; }

        private DataGridView dgvAttr;
        private bool isLoad;

        public UserGateWayAddDeviceControlSid(GateWayCommon gateway)
        {
            GateWayCommonTmp = gateway;
            dgvAttr = new DataGridView
            {
                Dock = DockStyle.Fill, Name = "dgvAttr", AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White
            };
            dgvAttr.Columns.Add("clName", "Name");
            dgvAttr.Columns.Add("clType", "Type");
            dgvAttr.Columns.Add("clRead", "Read");
            dgvAttr.Columns.Add("clWrite", "Write");
            dgvAttr.Columns.Add("clObject", "");
            dgvAttr.Columns[0].ReadOnly = dgvAttr.Columns[1].ReadOnly = true;
            dgvAttr.Columns[4].Visible = false;
            dgvAttr.CellValueChanged += dgvAttr_CellValueChanged;
            Controls.Add(dgvAttr);
            Name = "UserGateWayAddDeviceControlSid";
            Size = new Size(800, 180);
        }

        /// <summary>
        /// 显示 sidObjectTmp 的 KNX 属性
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            dgvAttr.Rows.Clear();
            GateWayCommon.AddDeviceDBKNXObjects knx = sidObjectTmp == null ? null
                : GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.sid == sidObjectTmp.sid).FirstOrDefault();
            if (knx != null)
                foreach (GateWayCommon.Addr_listNew attr in knx.attrs)
                    dgvAttr.Rows.Add(attr.name, attr.type, attr.strKNXFomatReadGroupAddr, attr.strKNXFomatWriteGroupAddr, attr);
            isLoad = false;
        }

        private void dgvAttr_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0) return;
            GateWayCommon.Addr_listNew attr = (GateWayCommon.Addr_listNew)dgvAttr[4, e.RowIndex].Value;
            string value = Convert.ToString(dgvAttr[e.ColumnIndex, e.RowIndex].Value);
            if (e.ColumnIndex == 2) attr.strKNXFomatReadGroupAddr = value;
            else if (e.ColumnIndex == 3) attr.strKNXFomatWriteGroupAddr = value;
            else return;
            GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = true;
        }
    }
}
