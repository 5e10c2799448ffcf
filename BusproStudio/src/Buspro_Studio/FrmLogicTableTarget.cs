/*
 * The target window of one logic table, opened from the logic page's context menu: it shows the
 * table's targets in a target grid, where they are edited in place. Add opens the program's
 * function picker; the logic page adds the picked functions to this window's table (TableInfo)
 * while it is open and calls ShowInfo to show them.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class FrmLogicTableTarget : Form
    {
        /// <summary>
        /// 显示其目标的逻辑表
        /// </summary>
        public Logic.LogicTableInfo TableInfo { get; private set; }

        /// <summary>
        /// Read only in the constructor. When it is non-null, its DeviceType is passed to the grid.
        /// </summary>
        private readonly Logic LogicTmp;
        private readonly Logic.LogicBlock BlockTmp;
        /// <summary>
        /// May be null, in which case Add does nothing.
        /// </summary>
        private readonly UserMainControl UserMainControlTmp;
        private readonly UserLogicSettingControl UserLogicSettingControlTmp;

        private TargetDataGridView TargetDataGridViewTmp;
        private Button btnAdd;
        private Button btnClose;

        public FrmLogicTableTarget(Logic logic, Logic.LogicBlock block, Logic.LogicTableInfo table, UserMainControl userMainControl, UserLogicSettingControl userLogicSettingControl)
        {
            LogicTmp = logic;
            BlockTmp = block;
            TableInfo = table;
            UserMainControlTmp = userMainControl;
            UserLogicSettingControlTmp = userLogicSettingControl;
            // This must run before the grid is used, because it creates TargetDataGridViewTmp.
            // Moving the device-type or ShowInfo lines above it would throw a
            // NullReferenceException.
            InitializeComponent();
            if (LogicTmp != null)
                TargetDataGridViewTmp.iCurrentDeviceType = LogicTmp.DeviceType;
            // Block "B1" and table "T1" give "B1 - T1". With no block the title is just "T1", and
            // with neither it is empty.
            this.Text = (BlockTmp == null ? "" : BlockTmp.Name + " - ") + (TableInfo == null ? "" : TableInfo.Name);
            ShowInfo();
        }

        /// <summary>
        /// 按序号显示逻辑表的目标
        /// </summary>
        public void ShowInfo()
        {
            // Clearing first makes repeated calls replace the rows instead of appending. A null
            // table leaves the grid empty.
            TargetDataGridViewTmp.Rows.Clear();
            if (TableInfo == null) return;
            // Null targets are skipped and the rest are sorted by ID, so IDs 3, 1, 2 show as 1, 2,
            // 3. Targets itself must be non-null, or Where throws.
            TargetDataGridViewTmp.ShowTargetList(TableInfo.Targets.Where(p => p != null).OrderBy(p => p.ID).ToList(), TargetDataGridView.TargetEnum.Button);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (UserMainControlTmp != null)
                UserMainControlTmp.ShowUserFunctionControl();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.TargetDataGridViewTmp = new TargetDataGridView();
            this.btnAdd = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.TargetDataGridViewTmp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TargetDataGridViewTmp.Location = new Point(12, 44);
            this.TargetDataGridViewTmp.Name = "TargetDataGridViewTmp";
            this.TargetDataGridViewTmp.Size = new Size(876, 400);
            this.btnAdd.Location = new Point(12, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 26);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Location = new Point(813, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new Size(900, 456);
            this.Controls.Add(this.TargetDataGridViewTmp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "FrmLogicTableTarget";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
