/*
 * The key page of a metal panel (scenes, and on a knob panel its scene, light and curtain keys):
 * the panel's keys of the selected page in ButtonDataGridViewTmp (XTKnobButtonDataGridViewTmp on a
 * knob panel), and the targets of the selected key in TargetDataGridViewTmp. A key with several
 * states offers them in cbType; lbHint1 tells the key's mode and how many targets it takes. The
 * targets the user picks are added through the panel page's AddTargetToButton. Auto_Click is
 * raised by the Auto button, on which the panel page fills the selected key's targets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using static DeviceCommon.ControlTargets;

namespace Buspro_Studio
{
    /// <summary>
    /// 金属面板按键页
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalSceneControl : CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        private ProjectStruct ProjectStructTmp;
        private UserPanelControl UserPanelControlTmp;
        private bool isLoadTarget;
        private int CurrentSelectIndex;

        /// <summary>
        /// 自动添加目标
        /// </summary>
        public event EventHandler Auto_Click;

        public ButtonDataGridView ButtonDataGridViewTmp;
        public XTKnobButtonDataGridView XTKnobButtonDataGridViewTmp;
        public TargetDataGridView TargetDataGridViewTmp;
        public ImageCombo cbType;
        public Label lbHint1;
        private Button btnAuto;

        public UserMetalSceneControl(MatalMultiFunction temp, ProjectStruct project, UserPanelControl parent)
        {
            MatalMultiFunctionTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = parent;
            InitializeComponent();
        }

        private bool isXTKnob
        {
            get { return MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(MatalMultiFunctionTmp.DeviceType); }
        }

        private DataGridView CurrentButtonGrid
        {
            get { return isXTKnob ? (DataGridView)XTKnobButtonDataGridViewTmp : ButtonDataGridViewTmp; }
        }

        public void ShowInfo()
        {
            if (MatalMultiFunctionTmp == null)
                return;
            int page = UserPanelControlTmp == null ? 0 : UserPanelControlTmp.SelectedPage;
            ButtonDataGridViewTmp.Visible = !isXTKnob;
            XTKnobButtonDataGridViewTmp.Visible = isXTKnob;
            if (isXTKnob)
                XTKnobButtonDataGridViewTmp.ShowButtonInfo(CurrentSelectIndex, page);
            else
                ButtonDataGridViewTmp.ShowButtonInfo(CurrentSelectIndex, page);
            ButtonDataGridViewTmp_SelectionChanged(CurrentButtonGrid, EventArgs.Empty);
        }

        private ButtonBasic SelectedButton
        {
            get
            {
                DataGridView grid = CurrentButtonGrid;
                if (grid.CurrentRow == null || grid.CurrentRow.Index < 0)
                    return null;
                int column = isXTKnob ? XTKnobButtonDataGridViewTmp.clObject.Index : ButtonDataGridViewTmp.clObject.Index;
                return grid[column, grid.CurrentRow.Index].Value as ButtonBasic;
            }
        }

        public void ButtonDataGridViewTmp_SelectionChanged(object sender, EventArgs e)
        {
            ButtonBasic temp = SelectedButton;
            isLoadTarget = true;
            TargetDataGridViewTmp.Rows.Clear();
            if (temp != null)
            {
                CurrentSelectIndex = CurrentButtonGrid.CurrentRow.Index;
                cbType.Items.Clear();
                int[] states = null;
                if (temp.Mode == 9) states = new[] { 115, 114 };
                else if (temp.Mode == 10) states = new[] { 350, 351 };
                else if (temp.Mode == 11) states = new[] { 352, 351 };
                else if (temp.Mode == 14 || temp.Mode == 21) states = new[] { 114, 115 };
                else if (temp.Mode == 16) states = new[] { 353, 354 };
                else if (temp.Mode == 17) states = new[] { 353, 355 };
                else if (temp.Mode == 18 || temp.Mode == 19) states = new[] { 356, 357, 358, 359 };
                if (states != null)
                    foreach (int text in states)
                        cbType.Items.Add(ControlCommonCscont.myLanguageList[text].CurrentDisplay);
                cbType.Visible = cbType.Items.Count > 0;
                if (cbType.Items.Count > 0)
                    cbType.SelectedIndex = 0;
                int MaxCount = temp.GetMaxCount(MatalMultiFunctionTmp.DeviceType, cbType.Visible ? cbType.SelectedIndex : 0);
                lbHint1.Text = string.Format(ControlCommonCscont.myLanguageList[349].CurrentDisplay, ButtonMode.ConvertorKeyModeToPublicModeGroup(temp.Mode), MaxCount.ToString());
                TargetDataGridViewTmp.ButtonBasicTmp = temp;
                TargetDataGridViewTmp.ShowTargets(MatalMultiFunctionTmp.DeviceType, cbType.Visible ? cbType.SelectedIndex : 0);
            }
            isLoadTarget = false;
        }

        public void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbType.SelectedIndex < 0 || isLoadTarget || TargetDataGridViewTmp.ButtonBasicTmp == null)
                return;
            TargetDataGridViewTmp.ShowTargets(MatalMultiFunctionTmp.DeviceType, cbType.Visible ? cbType.SelectedIndex : 0);
        }

        /// <summary>
        /// 把选中的功能作为目标加到按键列表当前按键
        /// </summary>
        public void AddTargetToButton(TargetValueEnum TargetValueEnumTmp, FunctionDataGridView dgvTmp, ButtonDataGridView buttonView, TargetDataGridView targetView, string strHint)
        {
            if (buttonView == null || buttonView.CurrentRow == null)
                return;
            ButtonBasic temp = buttonView[buttonView.clObject.Index, buttonView.CurrentRow.Index].Value as ButtonBasic;
            UserPanelControl.AddTargetToButton(ProjectStructTmp, MatalMultiFunctionTmp, TargetValueEnumTmp, dgvTmp, temp, targetView, cbType, strHint);
            ButtonDataGridViewTmp_SelectionChanged(buttonView, EventArgs.Empty);
        }

        /// <summary>
        /// 把选中的功能作为目标加到旋钮面板按键列表当前按键
        /// </summary>
        public void AddTargetToXTButton(TargetValueEnum TargetValueEnumTmp, FunctionDataGridView dgvTmp, XTKnobButtonDataGridView buttonView, TargetDataGridView targetView, string strHint)
        {
            if (buttonView == null || buttonView.CurrentRow == null)
                return;
            ButtonBasic temp = buttonView[buttonView.clObject.Index, buttonView.CurrentRow.Index].Value as ButtonBasic;
            UserPanelControl.AddTargetToButton(ProjectStructTmp, MatalMultiFunctionTmp, TargetValueEnumTmp, dgvTmp, temp, targetView, cbType, strHint);
            ButtonDataGridViewTmp_SelectionChanged(buttonView, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            ButtonDataGridViewTmp = new ButtonDataGridView(MatalMultiFunctionTmp);
            XTKnobButtonDataGridViewTmp = new XTKnobButtonDataGridView(MatalMultiFunctionTmp);
            TargetDataGridViewTmp = new TargetDataGridView(MatalMultiFunctionTmp.DeviceType);
            cbType = new ImageCombo();
            lbHint1 = new Label();
            btnAuto = new Button();
            SuspendLayout();
            foreach (DataGridView grid in new DataGridView[] { ButtonDataGridViewTmp, XTKnobButtonDataGridViewTmp })
            {
                grid.Location = new Point(12, 12);
                grid.Size = new Size(420, 360);
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.SelectionChanged += new EventHandler(ButtonDataGridViewTmp_SelectionChanged);
                Controls.Add(grid);
            }
            btnAuto.Location = new Point(444, 12);
            btnAuto.Name = "btnAuto";
            btnAuto.Size = new Size(90, 26);
            btnAuto.Text = "Auto";
            btnAuto.Click += (s, e) => Auto_Click?.Invoke(this, e);
            cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbType.Location = new Point(544, 12);
            cbType.Name = "cbType";
            cbType.Size = new Size(160, 24);
            cbType.SelectedIndexChanged += new EventHandler(cbType_SelectedIndexChanged);
            lbHint1.AutoSize = true;
            lbHint1.Location = new Point(444, 46);
            lbHint1.Name = "lbHint1";
            TargetDataGridViewTmp.Location = new Point(444, 70);
            TargetDataGridViewTmp.Size = new Size(600, 302);
            Controls.Add(TargetDataGridViewTmp);
            Controls.Add(lbHint1);
            Controls.Add(cbType);
            Controls.Add(btnAuto);
            Name = "UserMetalSceneControl";
            Size = new Size(1060, 390);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
