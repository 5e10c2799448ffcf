/*
 * The gateway function page's constructor, shared state and list display: the gateway's functions
 * (sid objects) are listed in MainGrid, filtered by the function-type box, the search text and the
 * chosen floor or room; the switch chooses which address columns show (bus and KNX, KNX with the
 * function's property panel, or the bus address alone).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using sidObject = DeviceCommon.GateWayCommon.sidObject;

namespace Buspro_Studio
{
    public partial class UserGateWayFunctionControl : CustomUserControl
    {
        private CompanyProject CompanyProjectTmp;
        private ProjectStruct ProjectCommonTmp;
        private GateWayCommon GateWayCommonTmp;
        private UserMainControl UserMainControlTmp;
        private UserConfigControl UserConfigControlTmp;

        /// <summary>
        /// 正在显示数据，控件事件不处理
        /// </summary>
        private bool isLoad;

        /// <summary>
        /// 区域筛选：选中整个项目时为 true，否则按 CurrentSelectedZoneGuid（Guid.Empty 为未分配区域）
        /// </summary>
        private bool isProjectDevcieSelected = true;
        /// <summary>
        /// Only read when isProjectDevcieSelected is false; Guid.Empty then picks the functions
        /// that have no room at all.
        /// </summary>
        private Guid CurrentSelectedZoneGuid = Guid.Empty;

        private SimpleThReadLock SearchLock = new SimpleThReadLock();

        /// <summary>
        /// 选中功能的属性编辑（切换到 KNX 时显示在 P3）
        /// </summary>
        private UserGateWayAddDeviceControlSid UserGateWayAddDeviceControlSidTmp;

        /// <summary>
        /// 请求添加 Buspro 功能（由网关主页面打开功能选择）
        /// </summary>
        public event EventHandler AddBusproFunction;

        /// <summary>
        /// Only stores the references before building the designer controls. The grid stays empty
        /// until ShowInfo is called with a list.
        /// </summary>
        public UserGateWayFunctionControl(CompanyProject company, ProjectStruct project, GateWayCommon gateway, UserMainControl main, UserConfigControl config)
        {
            CompanyProjectTmp = company;
            ProjectCommonTmp = project;
            GateWayCommonTmp = gateway;
            UserMainControlTmp = main;
            UserConfigControlTmp = config;
            InitializeComponent();
        }

        private void UserGateWayFunctionControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            lbFoorAndRoom.Text = ControlCommonCscont.myLanguageList[1997].CurrentDisplay;
            // isLoad is raised around the switch change so handlers that check it skip the change
            // and do not redraw while the page is still loading.
            isLoad = true;
            MySwitch.CurrentSelectedIndex = 0;
            isLoad = false;
            // The property panel needs the gateway, so it is built here and not in the designer.
            // It sits 8 px into P3, and its width is then fitted to P3.
            UserGateWayAddDeviceControlSidTmp = new UserGateWayAddDeviceControlSid(GateWayCommonTmp) { Location = new System.Drawing.Point(8, 8) };
            P3.Controls.Add(UserGateWayAddDeviceControlSidTmp);
            SetUserGateWayAddDeviceControlSidTmpWidth();
            RefreshFunctionTime();
        }

        /// <summary>
        /// 显示功能表的读取时间
        /// </summary>
        public void RefreshFunctionTime()
        {
            // Shows the localized caption, a colon, then the short date and long time of the
            // gateway's ReadFunctionTime.
            lbRefreshTime.Text = ControlCommonCscont.myLanguageList[2319].CurrentDisplay + ":"
                                 + GateWayCommonTmp.ReadFunctionTime.ToShortDateString() + " " + GateWayCommonTmp.ReadFunctionTime.ToLongTimeString();
        }

        /// <summary>
        /// 显示功能列表；isFilterFunction 为 true 时按类型、搜索文字和区域筛选，否则重建类型下拉框并显示全部
        /// </summary>
        public void ShowInfo(List<sidObject> list, bool isFilterFunction)
        {
            isLoad = true;
            try
            {
                // The type box is rebuilt on a full display, or when it has no items yet. Its
                // first entry is the localized "all" text, and the rest are the distinct non-null
                // types of functions that are not deleted.
                if (!isFilterFunction || cbFunction1.Items.Count == 0)
                {
                    string current = cbFunction1.Text;
                    cbFunction1.Items.Clear();
                    cbFunction1.Items.Add(ControlCommonCscont.myLanguageList[343].CurrentDisplay);
                    foreach (string type in list.Where(p => !p.isDeleteSidInfo).Select(p => p.FunctionType).Distinct())
                        if (type != null && !cbFunction1.Items.Contains(type)) cbFunction1.Items.Add(type);
                    // IndexOf gives -1 when the old type is gone, and 0 when "all" was chosen;
                    // both cases select index 0. A type still present, such as one now at index 2,
                    // stays selected.
                    int index = cbFunction1.Items.IndexOf(current);
                    cbFunction1.SelectedIndex = index > 0 ? index : 0;
                }

                // Rows are cleared first, so row numbers restart at 1, because AddSidObjectToGrid
                // numbers each row as RowCount + 1.
                MainGrid.Rows.Clear();
                foreach (sidObject temp in list)
                {
                    if (temp.isDeleteSidInfo || !IsShownByFilter(temp)) continue;
                    AddSidObjectToGrid(temp);
                }
            }
            finally
            {
                isLoad = false;
            }
        }

        /// <summary>
        /// 类型、搜索文字和区域都符合时显示
        /// </summary>
        private bool IsShownByFilter(sidObject temp)
        {
            // Index 0 is the "all" entry, so type filtering applies only above it.
            if (cbFunction1.SelectedIndex > 0 && temp.FunctionType != cbFunction1.Text)
                return false;
            string search = txtSearch.Text == null ? "" : txtSearch.Text.Trim();
            // The search is a trimmed, case-insensitive substring match. A function is hidden only
            // when neither name nor spk contains it, and a null field counts as no match. For
            // example, "hall" matches the name "Hallway".
            if (search != "" && (temp.name == null || temp.name.IndexOf(search, StringComparison.OrdinalIgnoreCase) < 0)
                && (temp.spk == null || temp.spk.IndexOf(search, StringComparison.OrdinalIgnoreCase) < 0))
                return false;
            if (!isProjectDevcieSelected)
            {
                BuildingStruct room = temp.GetRoom(GateWayCommonTmp, ProjectCommonTmp);
                // With Guid.Empty selected, only functions whose room lookup returns null are
                // shown.
                if (CurrentSelectedZoneGuid == Guid.Empty)
                    return room == null;
                if (room == null) return false;
                // The function shows when its room is the chosen zone itself or one of the zone's
                // children. If the zone is not in myBuildingList, only a direct match counts.
                BuildingStruct zone = ProjectCommonTmp.myBuildingList.Where(p => p.BuildingGuid == CurrentSelectedZoneGuid).FirstOrDefault();
                return room.BuildingGuid == CurrentSelectedZoneGuid
                    || (zone != null && BuildingStruct.GetChildList(zone, ProjectCommonTmp).Any(p => p.BuildingGuid == room.BuildingGuid));
            }
            return true;
        }

        /// <summary>
        /// 在列表末尾加入一个功能：Buspro 地址取自网关的 Buspro 驱动，组地址取自 KNX 驱动
        /// </summary>
        private void AddSidObjectToGrid(sidObject temp)
        {
            // The caller's isLoad is saved and restored, so a call from inside ShowInfo leaves the
            // flag raised for the rest of the loop.
            bool isLoadOld = isLoad;
            isLoad = true;
            // The first Buspro driver object with the same sid supplies the address. Membership in
            // the KNX driver list only sets the KNX flag.
            GateWayCommon.AddDeviceDBBUSObjects bus = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
            bool isKnx = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Any(p => p != null && p.sid == temp.sid);
            // Upload is unchecked only for zigbee, MultModbusClient or DKAirConditioner sources
            // that carry isUnUploadZigbeeFunction.
            bool isUpload = !((temp.src == "zigbee" || temp.src == "MultModbusClient" || temp.src == "DKAirConditioner") && temp.isUnUploadZigbeeFunction);
            string subnet = "-", device = "-", channel = "-";
            if (bus != null)
            {
                // A driver object without attrs gets them built from its own fields before
                // parsing.
                if (bus.attrs == null) SysmyAddDeviceDBToGWDriverBusAttrsInfo(bus);
                // The attrs hold hex strings, so "0A" shows as 10. Subnet and device must fit a
                // byte, or Convert.ToByte throws OverflowException. The channel is parsed as
                // Int32.
                subnet = Convert.ToByte(bus.attrs.net_id, 16).ToString();
                device = Convert.ToByte(bus.attrs.dev_id, 16).ToString();
                channel = Convert.ToInt32(bus.attrs.channel, 16).ToString();
            }
            // Cell order must match the grid's column order. Missing addresses show "-", and the
            // last cell holds the sidObject itself so handlers can reach it from the row.
            object[] row = { isUpload, MainGrid.RowCount + 1, temp.name, temp.src, temp.FunctionType, temp.StrZone(GateWayCommonTmp, ProjectCommonTmp),
                subnet, device, channel, bus != null, isKnx, isKnx ? ControlCommonCscont.myLanguageList[256].CurrentDisplay : "-", "", temp };
            int index = MainGrid.Rows.Add(row);
            // Address cells can be edited only when the function has a Buspro driver object.
            MainGrid[clSubNetId.Index, index].ReadOnly = bus == null;
            MainGrid[clDeviceId.Index, index].ReadOnly = bus == null;
            MainGrid[clChannel.Index, index].ReadOnly = bus == null;
            isLoad = isLoadOld;
        }

        /// <summary>
        /// Buspro 驱动对象没有 attrs 时，由它的子网、设备号和回路建立
        /// </summary>
        public static void SysmyAddDeviceDBToGWDriverBusAttrsInfo(GateWayCommon.AddDeviceDBBUSObjects tmp)
        {
            // Existing attrs are kept as an object, but their three fields are always overwritten
            // from the driver object's own values.
            if (tmp == null) return;
            if (tmp.attrs == null)
                tmp.attrs = new GateWayCommon.BusDriverObjectattrs();
            tmp.attrs.net_id = tmp.net_id;
            tmp.attrs.dev_id = tmp.dev_id;
            tmp.attrs.channel = tmp.channel;
        }

        /// <summary>
        /// 导入 Excel 后重新显示列表
        /// </summary>
        private void Frm_ImportExcelEvent(object sender, EventArgs e)
        {
            // After an import the list is sorted by src and then spk, and shown with
            // isFilterFunction false, so the type box is rebuilt and every function that is not
            // deleted is listed.
            List<sidObject> temp = GateWayCommonTmp.SidLists.objects.OrderBy(p => p.src).ThenBy(q => q.spk).ToList();
            ShowInfo(temp, false);
        }

        /// <summary>
        /// 选中行变化：KNX 页面显示选中功能的属性
        /// </summary>
        private void MainGrid_SelectionChanged(object sender, EventArgs e)
        {
            // The panel is refreshed only outside loading and only while P3 is visible, that is,
            // in the KNX view.
            if (isLoad || MainGrid.CurrentRow == null || !P3.Visible || UserGateWayAddDeviceControlSidTmp == null) return;
            ShowUserGateWayAddDeviceControlSidTmpInfo();
        }

        /// <summary>
        /// 勾选框修改后立即提交，触发 CellValueChanged
        /// </summary>
        private void MainGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox cell otherwise commits only when focus leaves it. Committing here raises
            // CellValueChanged at once.
            if (MainGrid.IsCurrentCellDirty && MainGrid.CurrentCell is DataGridViewCheckBoxCell)
                MainGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        #region 布局

        private void UserGateWayFunctionControl_SizeChanged(object sender, EventArgs e)
        {
            SetpnlButtonWidth();
            SetP1Width();
            SetP3Width();
        }

        private void SetpnlButtonWidth()
        {
            pnlButton.Width = this.Width - pnlButton.Left;
        }

        /// <summary>
        /// 列表占满 P3 以上的部分
        /// </summary>
        private void SetP1Width()
        {
            P1.Width = this.Width - P1.Left;
            // The list reaches down to P3's top while P3 is visible; otherwise it fills the
            // control's full height.
            P1.Height = (P3.Visible ? P3.Top : this.Height) - P1.Top;
        }

        private void SetP3Width()
        {
            P3.Width = this.Width - P3.Left;
            // P3 stays pinned to the control's bottom edge.
            P3.Top = this.Height - P3.Height;
        }

        private void P1_SizeChanged(object sender, EventArgs e)
        {
            SetMainGridSize();
        }

        private void SetUserGateWayAddDeviceControlSidTmpWidth()
        {
            if (UserGateWayAddDeviceControlSidTmp == null) return;
            // The 8 px subtraction keeps a right margin equal to the panel's 8 px left offset.
            UserGateWayAddDeviceControlSidTmp.Width = P3.Width - UserGateWayAddDeviceControlSidTmp.Left - 8;
        }

        /// <summary>
        /// 读取时间放在按钮左边
        /// </summary>
        private void SetlbRefreshTimeLeft()
        {
            // The label's right edge ends 12 px left of the KNX export button.
            lbRefreshTime.Left = btnExportKNX.Left - lbRefreshTime.Width - 12;
        }

        #endregion
    }
}
