/*
 * The pump panel of the floor-heating page: for the pump chosen in its list, its enable, the
 * channels it serves (one bit per channel), its on and off delays, and the targets run when it
 * turns on or off in a target grid. ShowInfo refills the pump list and shows the chosen pump with
 * isLoad set; an edit stores the value on the pump, whose change the page marks to be written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// The pump list selects one entry of FHModuleTmp.myPumps. The number boxes edit that pump's
    /// byte fields, and the On and Off buttons choose whether the grid shows its TrueTargets or its
    /// FalseTargets.
    /// </summary>
    [ToolboxItem(false)]
    public class UserFHPumpTarget : CustomUserControl
    {
        private FHModule FHModuleTmp;
        private ProjectStruct ProjectStructTmp;
        private UserMainControl UserMainControlTmp;
        private bool isLoad = false;
        private readonly List<Action> ShowActions = new List<Action>();
        private ComboBox cbPump;
        private RadioButton rbOn;
        private RadioButton rbOff;
        private TargetDataGridView TargetDataGridViewTmp;

        public UserFHPumpTarget(FHModule temp, ProjectStruct project, UserMainControl main)
        {
            FHModuleTmp = temp;
            ProjectStructTmp = project;
            UserMainControlTmp = main;
            InitializeComponent();
        }

        private FHModule.Pumps CurrentPump
        {
            get
            {
                if (FHModuleTmp == null || cbPump.SelectedIndex < 0 || cbPump.SelectedIndex >= FHModuleTmp.myPumps.Count) return null;
                return FHModuleTmp.myPumps[cbPump.SelectedIndex];
            }
        }

        public void ShowInfo()
        {
            if (FHModuleTmp == null) return;
            isLoad = true;
            int index = cbPump.SelectedIndex;
            cbPump.Items.Clear();
            foreach (FHModule.Pumps pump in FHModuleTmp.myPumps)
                cbPump.Items.Add(pump.ID.ToString());
            // Keeps the earlier pump if its index still exists, otherwise selects the first. With
            // no pumps the index stays -1, and ShowPump clears the grid.
            if (cbPump.Items.Count > 0)
                cbPump.SelectedIndex = index >= 0 && index < cbPump.Items.Count ? index : 0;
            isLoad = false;
            ShowPump();
        }

        private void ShowPump()
        {
            FHModule.Pumps pump = CurrentPump;
            // Without a pump the grid is emptied, but the number boxes keep their last values.
            if (pump == null)
            {
                TargetDataGridViewTmp.ShowTargets(null);
                return;
            }
            isLoad = true;
            foreach (Action show in ShowActions) show();
            isLoad = false;
            // With Off checked the grid shows FalseTargets, otherwise TrueTargets, handed over as
            // a new list.
            TargetDataGridViewTmp.ShowTargets((rbOff.Checked ? pump.FalseTargets : pump.TrueTargets).ToList());
        }

        private void AddField(string text, int x, int y, int max, Func<FHModule.Pumps, byte> get, Action<FHModule.Pumps, byte> set)
        {
            Label lb = new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true };
            // The box sits 90 pixels right of its label, so "Channels" at x 352 puts its box at
            // 442.
            NumericUpDown num = new NumericUpDown { Location = new Point(x + 90, y), Size = new Size(60, 21), Minimum = 0, Maximum = max };
            num.ValueChanged += (s, e) => { if (!isLoad && CurrentPump != null) set(CurrentPump, (byte)num.Value); };
            // Only an upper clamp is needed, since a byte is never below 0. A stored Enable of 2,
            // for example, shows as 1, and isLoad keeps the 2 stored until the user edits the box.
            ShowActions.Add(() => num.Value = Math.Min(max, (int)get(CurrentPump)));
            this.Controls.Add(lb);
            this.Controls.Add(num);
        }

        /// <summary>
        /// Switching buttons raises CheckedChanged on both of them. Each handler acts only for the
        /// button that became checked, so clicking Off runs ShowPump once, from rbOff, and shows
        /// FalseTargets.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "Pump", Location = new Point(12, 15), AutoSize = true });
            cbPump = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(102, 12), Size = new Size(60, 21), Name = "cbPump" };
            cbPump.SelectedIndexChanged += (s, e) => { if (!isLoad) ShowPump(); };
            this.Controls.Add(cbPump);
            AddField("Enable", 182, 12, 1, p => p.Enable, (p, v) => p.Enable = v);
            AddField("Channels", 352, 12, 255, p => p.ChooseChns, (p, v) => p.ChooseChns = v);
            AddField("On delay", 12, 44, 255, p => p.TrueDelay, (p, v) => p.TrueDelay = v);
            AddField("Off delay", 182, 44, 255, p => p.FalseDelay, (p, v) => p.FalseDelay = v);
            rbOn = new RadioButton { Text = "On", Checked = true, Location = new Point(12, 76), AutoSize = true, Name = "rbOn" };
            rbOff = new RadioButton { Text = "Off", Location = new Point(102, 76), AutoSize = true, Name = "rbOff" };
            rbOn.CheckedChanged += (s, e) => { if (!isLoad && rbOn.Checked) ShowPump(); };
            rbOff.CheckedChanged += (s, e) => { if (!isLoad && rbOff.Checked) ShowPump(); };
            this.Controls.Add(rbOn);
            this.Controls.Add(rbOff);
            TargetDataGridViewTmp = new TargetDataGridView(FHModuleTmp != null ? FHModuleTmp.DeviceType : 0);
            TargetDataGridViewTmp.Location = new Point(12, 104);
            TargetDataGridViewTmp.Size = new Size(700, 300);
            TargetDataGridViewTmp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.Controls.Add(TargetDataGridViewTmp);
            this.BackColor = Color.White;
            this.Name = "UserFHPumpTarget";
            this.Size = new Size(724, 415);
            this.ResumeLayout(false);
        }
    }
}
