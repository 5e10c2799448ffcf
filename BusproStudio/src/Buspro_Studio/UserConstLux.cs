/*
 * The constant-lux panel of the sensor page: enable, target lux, the controller's KP and KI, its
 * cycle and the lowest output. ShowInfo copies the sensor's values in with isLoad set; an edit
 * stores the value on the sensor, whose change the page marks to be written.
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
    public class UserConstLux : CustomUserControl
    {
        private SensorBasic SensorBasicTmp;
        /// <summary>
        /// True while ShowInfo copies values into the controls, so the change handlers those
        /// assignments fire do not write the same values back to the sensor.
        /// </summary>
        private bool isLoad = false;
        private readonly List<Action> ShowActions = new List<Action>();
        private CheckBox chbEnable;

        public UserConstLux(SensorBasic temp)
        {
            SensorBasicTmp = temp;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (SensorBasicTmp == null) return;
            isLoad = true;
            chbEnable.Checked = SensorBasicTmp.ConstantLuxEnable == 1;
            foreach (Action show in ShowActions) show();
            isLoad = false;
        }

        /// <summary>
        /// Each field pairs a label, placed 3 pixels lower to line up with the box text, with a box
        /// that writes through set on edits and reads through get in ShowInfo. The read is clamped
        /// to 0..max because NumericUpDown rejects a Value outside its range: a ConstantLuxValue of
        /// 70000 shows 65535. With isLoad set, the clamped value is not written back.
        /// </summary>
        private void AddField(string text, int x, int y, int max, Func<int> get, Action<int> set)
        {
            Label lb = new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true };
            NumericUpDown num = new NumericUpDown { Location = new Point(x + 80, y), Size = new Size(70, 21), Minimum = 0, Maximum = max };
            num.ValueChanged += (s, e) => { if (!isLoad && SensorBasicTmp != null) set((int)num.Value); };
            ShowActions.Add(() => num.Value = Math.Max(0, Math.Min(max, get())));
            this.Controls.Add(lb);
            this.Controls.Add(num);
        }

        /// <summary>
        /// The Cycle and Low limit boxes stop at 255, so their byte casts never cut a value.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            chbEnable = new CheckBox { Text = "Constant lux", Location = new Point(12, 12), AutoSize = true, Name = "chbEnable" };
            chbEnable.CheckedChanged += (s, e) => { if (!isLoad && SensorBasicTmp != null) SensorBasicTmp.ConstantLuxEnable = (byte)(chbEnable.Checked ? 1 : 0); };
            this.Controls.Add(chbEnable);
            AddField("Lux", 172, 10, 65535, () => SensorBasicTmp.ConstantLuxValue, v => SensorBasicTmp.ConstantLuxValue = v);
            AddField("KP", 12, 42, 65535, () => SensorBasicTmp.ConstantLuxKP, v => SensorBasicTmp.ConstantLuxKP = v);
            AddField("KI", 172, 42, 65535, () => SensorBasicTmp.ConstantLuxKI, v => SensorBasicTmp.ConstantLuxKI = v);
            AddField("Cycle", 332, 42, 255, () => SensorBasicTmp.ConstantLuxCycle, v => SensorBasicTmp.ConstantLuxCycle = (byte)v);
            AddField("Low limit", 332, 10, 255, () => SensorBasicTmp.ConstantLuxLowLimit, v => SensorBasicTmp.ConstantLuxLowLimit = (byte)v);
            this.BackColor = Color.White;
            this.Name = "UserConstLux";
            this.Size = new Size(500, 76);
            this.ResumeLayout(false);
        }
    }
}
