/*
 * The daylight-saving panel of the floor-heating page: the start and end rules of the module's
 * Summers (enable, month, day, week, hour). ShowInfo copies the values into the fields with isLoad
 * set; an edit stores the value on the Summers, whose change the page marks to be written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserFHDaylightSetting : CustomUserControl
    {
        private FHModule FHModuleTmp;
        private bool isLoad = false;
        private readonly List<Action> ShowActions = new List<Action>();

        public UserFHDaylightSetting(FHModule temp)
        {
            FHModuleTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (FHModuleTmp == null) return;
            isLoad = true;
            foreach (Action show in ShowActions) show();
            isLoad = false;
        }

        private void AddField(string text, int x, int y, int min, int max, Func<byte> get, Action<byte> set)
        {
            Label lb = new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true };
            NumericUpDown num = new NumericUpDown { Location = new Point(x + 70, y), Size = new Size(60, 21), Minimum = min, Maximum = max };
            num.ValueChanged += (s, e) => { if (!isLoad && FHModuleTmp != null) set((byte)num.Value); };
            ShowActions.Add(() => num.Value = Math.Max(min, Math.Min(max, (int)get())));
            this.Controls.Add(lb);
            this.Controls.Add(num);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddField("Start", 12, 12, 0, 1, () => FHModuleTmp.mySummers.StartEnable, v => FHModuleTmp.mySummers.StartEnable = v);
            AddField("Month", 152, 12, 0, 12, () => FHModuleTmp.mySummers.StartMonth, v => FHModuleTmp.mySummers.StartMonth = v);
            AddField("Day", 292, 12, 0, 31, () => FHModuleTmp.mySummers.StartDay, v => FHModuleTmp.mySummers.StartDay = v);
            AddField("Week", 432, 12, 0, 7, () => FHModuleTmp.mySummers.StartWeek, v => FHModuleTmp.mySummers.StartWeek = v);
            AddField("Hour", 572, 12, 0, 23, () => FHModuleTmp.mySummers.StartTime, v => FHModuleTmp.mySummers.StartTime = v);
            AddField("End", 12, 44, 0, 1, () => FHModuleTmp.mySummers.EndEnable, v => FHModuleTmp.mySummers.EndEnable = v);
            AddField("Month", 152, 44, 0, 12, () => FHModuleTmp.mySummers.EndMonth, v => FHModuleTmp.mySummers.EndMonth = v);
            AddField("Day", 292, 44, 0, 31, () => FHModuleTmp.mySummers.EndDay, v => FHModuleTmp.mySummers.EndDay = v);
            AddField("Week", 432, 44, 0, 7, () => FHModuleTmp.mySummers.EndWeek, v => FHModuleTmp.mySummers.EndWeek = v);
            AddField("Hour", 572, 44, 0, 23, () => FHModuleTmp.mySummers.EndTime, v => FHModuleTmp.mySummers.EndTime = v);
            this.BackColor = Color.White;
            this.Name = "UserFHDaylightSetting";
            this.Size = new Size(720, 80);
            // Placed by the window's scaler in the page's test block P2, under the time panel.
            this.Tag = "0:0:520:100:0";
            this.ResumeLayout(false);
        }
    }
}
