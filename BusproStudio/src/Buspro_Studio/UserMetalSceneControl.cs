/*
 * The scene page of a metal panel: its buttons (for the wall-mounted XT knob, its knob buttons)
 * above the targets of the selected button, with the type box of a button whose mode has several
 * states, the hint line of the selected button and the Auto button, whose click the wall-panel
 * page handles. Functions the wall-panel page hands over are added to the selected button through
 * UserPanelControl.AddTargetToButton, as on the page's own button tab.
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
    /// 金属面板（场景页面）
    /// </summary>
    [ToolboxItem(false)]
    public class UserMetalSceneControl : CustomUserControl
    {
        private MatalMultiFunction MatalMultiFunctionTmp;
        private ProjectStruct ProjectStructTmp;
        private UserPanelControl UserPanelControlTmp;
        /// <summary>
        /// Set on every button selection change and read by cbType_SelectedIndexChanged to fill the
        /// target grid; it is null when no row is current.
        /// </summary>
        private ButtonBasic CurrentSelectedButtonBasic;

        /// <summary>
        /// Both button grids are always created, but only the one matching isXTKnob is made
        /// visible, and both feed the same selection handler.
        /// </summary>
        public ButtonDataGridView ButtonDataGridViewTmp;
        public XTKnobButtonDataGridView XTKnobButtonDataGridViewTmp;
        public TargetDataGridView TargetDataGridViewTmp;
        /// <summary>
        /// The type box starts hidden; while it is hidden, targets are shown for type 0.
        /// </summary>
        public ImageCombo cbType;
        public Label lbHint1;
        private CustomButton btnAuto;

        /// <summary>
        /// 自动添加目标
        /// </summary>
        public event EventHandler Auto_Click;

        public UserMetalSceneControl(MatalMultiFunction temp, ProjectStruct project, UserPanelControl panel)
        {
            MatalMultiFunctionTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = panel;
            // InitializeComponent must run after the panel is stored, because it passes the panel
            // to the grid constructors and reads isXTKnob.
            InitializeComponent();
        }

        private bool isXTKnob
        {
            // Recomputed on every read from the device type, so every method picks the same grid
            // for a given panel.
            get { return MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(MatalMultiFunctionTmp.DeviceType); }
        }

        public void ShowInfo()
        {
            if (isXTKnob)
                XTKnobButtonDataGridViewTmp.ShowButtonInfo(0);
            else
                ButtonDataGridViewTmp.ShowButtonInfo(0);
            // Called directly so the hint and target grid match the row left current after the
            // grid is refilled; the handler ignores sender.
            ButtonDataGridViewTmp_SelectionChanged(ButtonDataGridViewTmp, EventArgs.Empty);
        }

        private ButtonBasic GetSelectedButton(DataGridView dgv, int objectColumn)
        {
            // With no current row there is no button, and callers then show an empty hint and pass
            // a null button on.
            if (dgv.CurrentRow == null)
                return null;
            // The row's ButtonBasic lives in the grid's object column; a cell holding anything
            // else also yields null.
            return dgv[objectColumn, dgv.CurrentRow.Index].Value as ButtonBasic;
        }

        /// <summary>
        /// 显示所选按键的目标
        /// </summary>
        public void ButtonDataGridViewTmp_SelectionChanged(object sender, EventArgs e)
        {
            CurrentSelectedButtonBasic = isXTKnob ? GetSelectedButton(XTKnobButtonDataGridViewTmp, XTKnobButtonDataGridViewTmp.clObject.Index)
                                                  : GetSelectedButton(ButtonDataGridViewTmp, ButtonDataGridViewTmp.clObject.Index);
            // Cleared first so that no hint from a previous button remains when nothing is
            // selected.
            lbHint1.Text = "";
            if (CurrentSelectedButtonBasic != null)
                lbHint1.Text = string.Format(ControlCommonCscont.myLanguageList[349].CurrentDisplay,
                    ButtonMode.ConvertorKeyModeToPublicModeGroup(CurrentSelectedButtonBasic.Mode), CurrentSelectedButtonBasic.GetMaxCount(MatalMultiFunctionTmp.DeviceType, 0));
            // Chained here so the target grid always follows the selected button.
            cbType_SelectedIndexChanged(cbType, e);
        }

        /// <summary>
        /// 按类型显示目标
        /// </summary>
        public void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            TargetDataGridViewTmp.ButtonBasicTmp = CurrentSelectedButtonBasic;
            // The type index is used only when the box is visible and past index 0; a hidden box,
            // even one left at index 2, shows type 0.
            TargetDataGridViewTmp.ShowTargets(MatalMultiFunctionTmp.DeviceType, cbType.Visible && cbType.SelectedIndex > 0 ? cbType.SelectedIndex : 0);
        }

        /// <summary>
        /// 把所选功能加为按键的目标
        /// </summary>
        public void AddTargetToButton(TargetValueEnum TargetValueEnumTmp, FunctionDataGridView dgvTmp, ButtonDataGridView buttonView, TargetDataGridView targetView, string strHint)
        {
            // The button comes from the grid passed in, not from CurrentSelectedButtonBasic; with
            // no current row, null is handed to AddTargetToButton.
            ButtonBasic button = GetSelectedButton(buttonView, buttonView.clObject.Index);
            // cbType is passed through so the added function is stored under the type currently
            // chosen.
            UserPanelControl.AddTargetToButton(ProjectStructTmp, MatalMultiFunctionTmp, TargetValueEnumTmp, dgvTmp, button, targetView, cbType, strHint);
        }

        public void AddTargetToXTButton(TargetValueEnum TargetValueEnumTmp, FunctionDataGridView dgvTmp, XTKnobButtonDataGridView buttonView, TargetDataGridView targetView, string strHint)
        {
            ButtonBasic button = GetSelectedButton(buttonView, buttonView.clObject.Index);
            // This is the same shared call as for ordinary buttons; only the grid the button is
            // read from differs.
            UserPanelControl.AddTargetToButton(ProjectStructTmp, MatalMultiFunctionTmp, TargetValueEnumTmp, dgvTmp, button, targetView, cbType, strHint);
        }

        private void btnAuto_Click(object sender, EventArgs e)
        {
            // With no handler attached, clicking Auto does nothing.
            if (Auto_Click != null)
                Auto_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.ButtonDataGridViewTmp = new ButtonDataGridView(MatalMultiFunctionTmp);
            this.XTKnobButtonDataGridViewTmp = new XTKnobButtonDataGridView(MatalMultiFunctionTmp);
            this.TargetDataGridViewTmp = new TargetDataGridView(MatalMultiFunctionTmp.DeviceType);
            this.cbType = new ImageCombo();
            this.lbHint1 = new Label();
            this.btnAuto = new CustomButton();
            this.SuspendLayout();
            // 
            // ButtonDataGridViewTmp
            // 
            this.ButtonDataGridViewTmp.Location = new Point(12, 12);
            this.ButtonDataGridViewTmp.Name = "ButtonDataGridViewTmp";
            this.ButtonDataGridViewTmp.Size = new Size(856, 220);
            this.ButtonDataGridViewTmp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ButtonDataGridViewTmp.SelectionChanged += new EventHandler(this.ButtonDataGridViewTmp_SelectionChanged);
            // 
            // XTKnobButtonDataGridViewTmp
            // 
            this.XTKnobButtonDataGridViewTmp.Location = new Point(12, 12);
            this.XTKnobButtonDataGridViewTmp.Name = "XTKnobButtonDataGridViewTmp";
            this.XTKnobButtonDataGridViewTmp.Size = new Size(856, 220);
            this.XTKnobButtonDataGridViewTmp.SelectionChanged += new EventHandler(this.ButtonDataGridViewTmp_SelectionChanged);
            this.XTKnobButtonDataGridViewTmp.Visible = isXTKnob;
            this.ButtonDataGridViewTmp.Visible = !isXTKnob;
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbType.Location = new Point(12, 244);
            this.cbType.Name = "cbType";
            this.cbType.Size = new Size(160, 24);
            this.cbType.Visible = false;
            this.cbType.SelectedIndexChanged += new EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // btnAuto
            // 
            this.btnAuto.Location = new Point(190, 242);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new Size(80, 26);
            this.btnAuto.Text = "Auto";
            this.btnAuto.Click += new EventHandler(this.btnAuto_Click);
            // 
            // lbHint1
            // 
            this.lbHint1.AutoSize = true;
            this.lbHint1.Location = new Point(290, 248);
            this.lbHint1.Name = "lbHint1";
            // 
            // TargetDataGridViewTmp
            // 
            this.TargetDataGridViewTmp.Location = new Point(12, 280);
            this.TargetDataGridViewTmp.Name = "TargetDataGridViewTmp";
            this.TargetDataGridViewTmp.Size = new Size(856, 260);
            // 
            // UserMetalSceneControl
            // 
            this.Controls.Add(this.ButtonDataGridViewTmp);
            this.Controls.Add(this.XTKnobButtonDataGridViewTmp);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.btnAuto);
            this.Controls.Add(this.lbHint1);
            this.Controls.Add(this.TargetDataGridViewTmp);
            this.Name = "UserMetalSceneControl";
            this.Size = new Size(880, 552);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
