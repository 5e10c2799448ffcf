/*
 * The functions of the gateway that a speech panel or a hotel host carries (its Buspro function
 * page): one row per gateway function (name, source, type, zone). Its add button opens the main
 * window's function picker; the picked functions come back through UserFunctionControlTmp_AddTargets
 * and become gateway functions. Deleting rows marks their functions deleted (DeletSidList), which
 * the gateway's next write carries out. Changes the gateway reports set its save flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using sidObject = DeviceCommon.GateWayCommon.sidObject;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserGateWayBusProFunctionControl : CustomUserControl
    {
        private CompanyProject CompanyProjectTmp;
        private GateWayCommon GateWayCommonTmp;
        private UserMainControl UserMainControlTmp;
        private ProjectStruct ProjectStructTmp;

        /// <summary>
        /// 添加功能（打开功能选择）
        /// </summary>
        public Button btnSys;
        private Button btnDelete;
        private Panel pnlButton;
        public DataGridView dgvFunction;

        /// <summary>
        /// 列表行数变化（sender 为列表）
        /// </summary>
        public event EventHandler RowChangedEvent;

        public UserGateWayBusProFunctionControl(CompanyProject company, GateWayCommon gateway, UserMainControl main, ProjectStruct project)
        {
            CompanyProjectTmp = company;
            GateWayCommonTmp = gateway;
            UserMainControlTmp = main;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            pnlButton = new Panel { Dock = DockStyle.Top, Height = 40, Name = "pnlButton" };
            btnSys = new Button { Name = "btnSys", Text = "Add", Location = new Point(8, 5), Size = new Size(84, 30), Visible = false };
            btnDelete = new Button { Name = "btnDelete", Text = "Delete", Location = new Point(100, 5), Size = new Size(84, 30) };
            btnSys.Click += (s, e) => UserMainControlTmp.ShowUserFunctionControl(CommonFunctionControl.AddTargetType.Gateway, null, null);
            btnDelete.Click += btnDelete_Click;
            pnlButton.Controls.Add(btnSys);
            pnlButton.Controls.Add(btnDelete);
            dgvFunction = new DataGridView
            {
                Dock = DockStyle.Fill, Name = "dgvFunction", AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White
            };
            dgvFunction.Columns.Add("clNo", "No.");
            dgvFunction.Columns.Add("clName", "Name");
            dgvFunction.Columns.Add("clSrc", "Source");
            dgvFunction.Columns.Add("clType", "Type");
            dgvFunction.Columns.Add("clZone", "Zone");
            dgvFunction.Columns.Add("clObject", "");
            dgvFunction.Columns[5].Visible = false;
            Controls.Add(dgvFunction);
            Controls.Add(pnlButton);
            Name = "UserGateWayBusProFunctionControl";
            Size = new Size(800, 500);
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 网关的属性变化时设置保存标志
        /// </summary>
        public void SetGatewayPropertyChanged()
        {
            // Each call attaches one more handler. Every reported change marks the project as
            // changed, then sets the save flag that matches the property name.
            GateWayCommonTmp.PropertyChanged += (obj, function, property, propertyname) =>
            {
                ProjectStructTmp.isProjectInfoChanged = true;
                // A changed function gets its own save flag, and a change to the Buspro or KNX
                // driver list flags that whole list. Any other property name only marks the
                // project.
                if (propertyname == "SidLists_objects_sidObject" && property is sidObject)
                    (property as sidObject).isSaveInfo = true;
                else if (propertyname == "MyAddDeviceDBToGWDriverBus_Info")
                    GateWayCommonTmp.myAddDeviceDBToGWDriverBus.isSaveAddDeviceDBBUSInfo = true;
                else if (propertyname == "MyAddDeviceDBToGWDriverKnx_Info")
                    GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = true;
            };
        }

        public void ShowInfo(List<sidObject> list)
        {
            dgvFunction.Rows.Clear();
            // Functions marked deleted are hidden, so after a delete they vanish from the grid but
            // stay in SidLists. The number counts only shown rows, because RowCount + 1 is taken
            // before each add (1, 2, 3…). The hidden last column keeps the function object for the
            // delete button.
            foreach (sidObject temp in list.Where(p => p != null && !p.isDeleteSidInfo))
                dgvFunction.Rows.Add(dgvFunction.RowCount + 1, temp.name, temp.src, temp.FunctionType, temp.StrZone(GateWayCommonTmp, ProjectStructTmp), temp);
            // Raised after every refill, including an empty one, with the grid as sender.
            RowChangedEvent?.Invoke(dgvFunction, EventArgs.Empty);
        }

        /// <summary>
        /// 功能选择中选中的功能加入网关
        /// </summary>
        public void UserFunctionControlTmp_AddTargets(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            // The grid is redrawn, sorted by spk, only when adding reports success.
            if (UserMainControl.AddGatewayBurproFunction(CompanyProjectTmp, ProjectStructTmp, GateWayCommonTmp, dgvTmp, false, null, ControlTargets.TargetValueEnum.Gateway))
                ShowInfo(GateWayCommonTmp.SidLists.objects.OrderBy(p => p.spk).ToList());
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Functions are read from the hidden column of each selected row. With nothing
            // selected, nothing happens.
            List<sidObject> list = dgvFunction.SelectedRows.Cast<DataGridViewRow>().Select(r => (sidObject)r.Cells[5].Value).ToList();
            if (list.Count == 0) return;
            DeletSidList(GateWayCommonTmp, list, true);
            ShowInfo(GateWayCommonTmp.SidLists.objects.OrderBy(p => p.spk).ToList());
        }

        /// <summary>
        /// 删除功能：场景或逻辑还用着的不删；其余标记删除，isSaveDriver 为 true 时连同它们在 Buspro、KNX 驱动中的条目（驱动列表标记保存）
        /// </summary>
        public static void DeletSidList(GateWayCommon gateway, List<sidObject> list, bool isSaveDriver)
        {
            foreach (sidObject sid in list)
            {
                // A function still used by any scene's functions, or by any logic's inputs or
                // outputs, is skipped silently and stays visible.
                if (gateway.SceneLists.objects.Any(p => p != null && p.functions.Any(f => f != null && f.sid == sid.sid))
                    || gateway.LogicResponse.objects.Any(p => p != null
                        && (p.input.Any(f => f != null && f.sid == sid.sid) || p.output.Any(o => o != null && o.sid == sid.sid))))
                    continue;
                // The function is only marked here and stays in SidLists until the gateway's next
                // write.
                sid.isDeleteSidInfo = true;
                // With isSaveDriver false only the mark is set, and the driver entries stay.
                if (!isSaveDriver) continue;
                // ToList takes a snapshot of the matches, so removing them from the same list does
                // not disturb the enumeration.
                foreach (var bus in gateway.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == sid.sid).ToList())
                    gateway.myAddDeviceDBToGWDriverBus.objects.Remove(bus);
                foreach (var knx in gateway.myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.sid == sid.sid).ToList())
                    gateway.myAddDeviceDBToGWDriverKnx.objects.Remove(knx);
                // Both driver lists are flagged for every deleted function, even when it had no
                // entry in one of them.
                gateway.myAddDeviceDBToGWDriverBus.isSaveAddDeviceDBBUSInfo = true;
                gateway.myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = true;
            }
        }
    }
}
