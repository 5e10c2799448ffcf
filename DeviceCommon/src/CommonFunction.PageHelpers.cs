/*
 * Helpers the device pages share: a delay in seconds shown as minutes and seconds, a decimal
 * input held inside its range, the header style of a page's grid, whether a tool window is
 * already open, and the room of a gateway object carried back to the bus channel it stands for.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 秒数显示为“分{分隔符}秒”；isPadZero 时分钟也补足两位（00:05），否则不补（0:05）
        /// </summary>
        public static string GetStringFromTime(int iTime, char chrSplit = ':', bool isPadZero = true)
        {
            // Negative delays are clamped to zero, so no minus sign appears. Minutes do not wrap
            // at 60. For example, 125 becomes 2 and 5, giving "02:05" or "2:05", and 3700 gives
            // "61:40".
            if (iTime < 0) iTime = 0;
            int minute = iTime / 60;
            int second = iTime % 60;
            return (isPadZero ? minute.ToString("D2") : minute.ToString()) + chrSplit + second.ToString("D2");
        }

        /// <summary>
        /// 小数输入：不是数字时取最小值，超出范围时取最近的边界；给了单元格时把更正后的值写回单元格
        /// </summary>
        public static string isFloatType(string strTmp, float fMin, float fMax, DataGridViewCell cell = null)
        {
            float value;
            string strReturn = strTmp;
            // Trim is used only for parsing, so valid text comes back unchanged, spaces included.
            // Parsing and ToString use the current culture. With range 0..100, "abc" becomes "0",
            // "150" becomes "100", "-2" becomes "0", and "42" stays "42".
            if (strTmp == null || !float.TryParse(strTmp.Trim(), out value))
                strReturn = fMin.ToString();
            else if (value < fMin)
                strReturn = fMin.ToString();
            else if (value > fMax)
                strReturn = fMax.ToString();
            // The cell is written only when the text was corrected, so valid input is never
            // reassigned.
            if (cell != null && strReturn != strTmp)
            {
                cell.Value = strReturn;
                // RefreshEdit makes an open editing control show the corrected value. It is
                // skipped when the cell does not belong to a grid.
                if (cell.DataGridView != null) cell.DataGridView.RefreshEdit();
            }
            return strReturn;
        }

        /// <summary>
        /// 页面表格的表头样式（与功能列表相同），字号为 fontSize 像素（默认与功能列表同为 12）
        /// </summary>
        public static void SetDataGridViewColumnHeader(DataGridView dgv, float fontSize = 12)
        {
            // Visual styles must be off, or the grid ignores the custom header colours set below.
            dgv.EnableHeadersVisualStyles = false;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 26;
            DataGridViewCellStyle style = dgv.ColumnHeadersDefaultCellStyle;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = Color.FromArgb(232, 232, 232);
            // Selection colours match the normal ones, so a selected header looks the same as an
            // unselected one.
            style.SelectionBackColor = style.BackColor;
            style.ForeColor = Color.FromArgb(102, 102, 102);
            style.SelectionForeColor = style.ForeColor;
            // GraphicsUnit.Pixel makes fontSize a pixel size, not points.
            style.Font = new Font("Microsoft YaHei", fontSize, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            style.WrapMode = DataGridViewTriState.False;
        }

        /// <summary>
        /// 该名称的窗口已打开时把它提到前面并返回 true
        /// </summary>
        public static bool CheckFormOpen(string strFormName)
        {
            // A form matches on either its Name or its class name. The first match is restored
            // from minimized, activated, and ends the search.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == strFormName || frm.GetType().Name == strFormName)
                {
                    if (frm.WindowState == FormWindowState.Minimized)
                        frm.WindowState = FormWindowState.Normal;
                    frm.Activate();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 已打开的项目 projectGuid 中的设备：先按 deviceGuid，没有时按子网ID、设备ID；找不到时为空
        /// </summary>
        public static DeviceBasic FindProjectDevice(Guid projectGuid, Guid deviceGuid, byte subnetID, byte deviceID)
        {
            // Null entries in the project list are skipped. An unknown project gives null before
            // any device search.
            ProjectStruct project = CsConst.myProjectList.Where(p => p != null && p.ProjectGuid == projectGuid).FirstOrDefault();
            if (project == null)
                return null;
            DeviceBasic device = null;
            // Guid.Empty skips the Guid lookup. A Guid that is not found also falls back to subnet
            // and device ID. With duplicate entries, the first one wins.
            if (deviceGuid != Guid.Empty)
                device = project.myDeviceList.Where(p => p.DeviceGuid == deviceGuid).FirstOrDefault();
            if (device == null)
                device = project.myDeviceList.Where(p => p.SubnetID == subnetID && p.DeviceID == deviceID).FirstOrDefault();
            return device;
        }

        /// <summary>
        /// 网关对象的房间（uids 中的第一个房间 Guid）同步到它在 buspro 驱动中对应的设备回路（子网ID、设备ID、回路号为十六进制）。
        /// 驱动取 GateWayCommonTmp，为空时取主网关
        /// </summary>
        public static void SysGatewayFunctionRegionToDeviceChannel(ProjectStruct project, GateWayCommon GateWayCommonTmp, GateWayCommon.sidObject tmpSid, GateWayCommon masterGateway)
        {
            // The explicit gateway is used when it is given. Otherwise the master gateway is used.
            GateWayCommon gateway = GateWayCommonTmp ?? masterGateway;
            // Any missing input ends the call with no change. Only the first entry of uids is
            // used.
            if (project == null || gateway == null || tmpSid == null || tmpSid.uids == null || tmpSid.uids.Count == 0) return;
            Guid roomGuid;
            if (!Guid.TryParse(tmpSid.uids[0], out roomGuid)) return;
            // The driver entry is matched by sid, and the first match is taken.
            GateWayCommon.AddDeviceDBBUSObjects driver = gateway.myAddDeviceDBToGWDriverBus.objects.Where(p => p != null && p.sid == tmpSid.sid).FirstOrDefault();
            if (driver == null) return;
            byte net, dev, ch;
            // The three fields are parsed as hexadecimal. For example, net "01", dev "1A" and
            // channel "0C" give subnet 1, device 26 and loop 12. If any field fails to parse,
            // nothing is changed.
            if (!byte.TryParse(driver.net_id, System.Globalization.NumberStyles.HexNumber, null, out net)
                || !byte.TryParse(driver.dev_id, System.Globalization.NumberStyles.HexNumber, null, out dev)
                || !byte.TryParse(driver.channel, System.Globalization.NumberStyles.HexNumber, null, out ch))
                return;
            DeviceBasic device = project.myDeviceList.Where(p => p.SubnetID == net && p.DeviceID == dev).FirstOrDefault();
            FunctionBasic function = device == null ? null : device.GetFunctionBasicByLoopID(ch, 0);
            // The room is assigned only when it differs. A missing device or loop changes nothing.
            if (function != null && function.RoomGuid != roomGuid)
                function.RoomGuid = roomGuid;
        }
    }
}
