/*
 * Edits a doorbell through the first button of the IOU's additional panel. The Doorbell box writes
 * that button's FunctionEnable, the running time goes to DoorBellRunTime, and the grid lists the
 * button's KeyTargets. ShowInfo loads everything under isLoad and, for a BusRCU, first calls
 * AddDoorbellButton. UserFunctionControlTmp_AddTargets adds the checked rows of a function grid to
 * the same button, then redisplays its targets.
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
    /// <summary>
    /// 门铃（IOU、酒店主机）：附带面板上的门铃按键是否启用、门铃运行时间，以及按门铃时的目标；
    /// 选功能加目标时加到门铃按键
    /// </summary>
    [ToolboxItem(false)]
    public class userIOUDoorbellControl : CustomUserControl
    {
        private IOU IOUTmp;
        private ProjectStruct ProjectStructTmp;
        private UserMainControl UserMainControlTmp;
        private bool isLoad = false;

        private CheckBox chbEnable;
        private Label lbRunTime;
        private NumericUpDown numRunTime;
        private TargetDataGridView TargetDataGridViewTmp;

        public userIOUDoorbellControl()
        {
            InitializeComponent();
        }

        public userIOUDoorbellControl(IOU temp, ProjectStruct project, UserMainControl main)
        {
            IOUTmp = temp;
            ProjectStructTmp = project;
            UserMainControlTmp = main;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            chbEnable = new CheckBox { Name = "chbEnable", Text = "Doorbell", AutoSize = true, Location = new Point(12, 12) };
            lbRunTime = new Label { Name = "lbRunTime", Text = "Running time(s):", AutoSize = true, Location = new Point(160, 14) };
            numRunTime = new NumericUpDown { Name = "numRunTime", Minimum = 0, Maximum = 255, Location = new Point(290, 10), Size = new Size(70, 24) };
            chbEnable.CheckedChanged += chbEnable_CheckedChanged;
            numRunTime.ValueChanged += (s, e) => { if (!isLoad && IOUTmp != null) IOUTmp.DoorBellRunTime = (byte)numRunTime.Value; };
            TargetDataGridViewTmp = new TargetDataGridView(0);
            TargetDataGridViewTmp.Location = new Point(12, 44);
            TargetDataGridViewTmp.Size = new Size(740, 200);
            TargetDataGridViewTmp.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            Name = "userIOUDoorbellControl";
            Size = new Size(764, 256);
            Controls.AddRange(new Control[] { chbEnable, lbRunTime, numRunTime, TargetDataGridViewTmp });
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// The button is looked up again on every read. It is null when there is no IOU, no
        /// additional panel or no buttons, and callers then do nothing.
        /// </summary>
        private ButtonBasic DoorbellButton
        {
            get
            {
                if (IOUTmp == null || IOUTmp.myAdditionalNormalPanle == null || IOUTmp.myAdditionalNormalPanle.myButtonList.Count == 0) return null;
                return IOUTmp.myAdditionalNormalPanle.myButtonList[0];
            }
        }

        public void ShowInfo()
        {
            if (IOUTmp == null) return;
            isLoad = true;
            // This runs before DoorbellButton is read, so a button it puts into the list is picked
            // up below.
            if (IOUTmp is BusRCU) (IOUTmp as BusRCU).AddDoorbellButton();
            ButtonBasic button = DoorbellButton;
            // The box is checked only when a button exists and its FunctionEnable is exactly 1.
            chbEnable.Checked = button != null && button.FunctionEnable == 1;
            numRunTime.Value = IOUTmp.DoorBellRunTime;
            // The grid's button is set even when it is null, so the grid never keeps a button from
            // an earlier IOU.
            TargetDataGridViewTmp.ButtonBasicTmp = button;
            if (button != null) TargetDataGridViewTmp.ShowTargets(button.KeyTargets.ToList());
            isLoad = false;
        }

        private void chbEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad || DoorbellButton == null) return;
            DoorbellButton.FunctionEnable = (byte)(chbEnable.Checked ? 1 : 0);
        }

        /// <summary>
        /// 把功能表中勾选的功能作为目标加到门铃按键
        /// </summary>
        public void UserFunctionControlTmp_AddTargets(FunctionDataGridView dgvTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp)
        {
            ButtonBasic button = DoorbellButton;
            if (button == null) return;
            for (int i = 0; i < dgvTmp.RowCount; i++)
            {
                // Column 1 is the check column. A row is used only when its value's text,
                // lower-cased, is "true", so null and "False" rows are skipped.
                if (dgvTmp.Rows[i].Cells[1].Value == null || dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() != "true") continue;
                DeviceBasic DeviceTmp = dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value as DeviceBasic;
                FunctionBasic FunctionItem = dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value as FunctionBasic;
                CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;
                int floor = 0;
                // The loop cell is converted only when it is numeric. For example, "3" gives floor
                // 3, while an empty cell leaves floor at 0.
                if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null && ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
                    floor = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);
                // The first row that AddFunctionToKey rejects stops the loop. Rows before it keep
                // their new targets, and later rows are not tried.
                if (!CommonFunction.AddFunctionToKey(ProjectStructTmp, IOUTmp, TargetValueEnumTmp, button, DeviceTmp, FunctionItem, PanelControEnumTmp, 0, floor))
                    break;
            }
            // The targets are redisplayed after the loop, including when it stops early, so the
            // grid shows whatever was added.
            TargetDataGridViewTmp.ShowTargets(button.KeyTargets.ToList());
        }
    }
}
