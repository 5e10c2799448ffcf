/*
 * The common part of the panel pages that edit one function of a panel's list (its air
 * conditioners, floor heatings, music zones, fresh-air systems): a choice of the function and a
 * column of labelled fields. Each field reads its value from the chosen function when the page is
 * shown and, when the user changes it, writes it back and raises the save flag its setter names.
 * While the page fills its fields (isLoad) no change is written back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class PanelFunctionFieldsControl : CustomUserControl
    {
        protected bool isLoad;
        protected Label lbSelect;
        protected ComboBox cbSelect;
        protected Panel pnlFields;
        private readonly List<Action> refreshers = new List<Action>();
        private int nextTop = 8;

        public PanelFunctionFieldsControl()
        {
            lbSelect = new Label { AutoSize = true, Location = new Point(12, 15), Name = "lbSelect" };
            cbSelect = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(200, 12), Name = "cbSelect", Size = new Size(200, 21) };
            cbSelect.SelectedIndexChanged += (s, e) => { if (!isLoad && cbSelect.SelectedIndex >= 0) OnSelectChanged(cbSelect.SelectedIndex); };
            pnlFields = new Panel { Location = new Point(0, 42), Name = "pnlFields", Size = new Size(530, 40), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            Controls.Add(pnlFields);
            Controls.Add(cbSelect);
            Controls.Add(lbSelect);
            Size = new Size(530, 90);
        }

        /// <summary>
        /// 选中的功能改变
        /// </summary>
        protected virtual void OnSelectChanged(int index)
        {
        }

        /// <summary>
        /// 列出可选的功能并选中 index
        /// </summary>
        protected void SetSelectItems(string title, IEnumerable<string> names, int index)
        {
            isLoad = true;
            lbSelect.Text = title;
            cbSelect.Items.Clear();
            foreach (string name in names) cbSelect.Items.Add(name);
            cbSelect.SelectedIndex = index < cbSelect.Items.Count ? index : -1;
            isLoad = false;
        }

        /// <summary>
        /// 重新读取全部字段
        /// </summary>
        protected void RefreshFields(bool enabled)
        {
            isLoad = true;
            pnlFields.Enabled = enabled;
            if (enabled)
                foreach (Action refresh in refreshers) refresh();
            isLoad = false;
        }

        private Label AddLabel(string text)
        {
            Label label = new Label { AutoSize = true, Location = new Point(12, nextTop + 3), Text = text };
            pnlFields.Controls.Add(label);
            return label;
        }

        private void NextRow(Control control)
        {
            control.Location = new Point(200, nextTop);
            pnlFields.Controls.Add(control);
            nextTop += 30;
            pnlFields.Height = nextTop;
            Height = pnlFields.Top + pnlFields.Height + 8;
        }

        protected void AddNumber(string text, int min, int max, Func<int> get, Action<int> set)
        {
            AddLabel(text);
            NumericUpDown num = new NumericUpDown { Minimum = min, Maximum = max, Size = new Size(80, 21) };
            num.ValueChanged += (s, e) => { if (!isLoad) set((int)num.Value); };
            refreshers.Add(() => num.Value = Math.Max(min, Math.Min(max, get())));
            NextRow(num);
        }

        protected void AddCheck(string text, Func<bool> get, Action<bool> set)
        {
            CheckBox check = new CheckBox { AutoSize = true, Text = text };
            check.CheckedChanged += (s, e) => { if (!isLoad) set(check.Checked); };
            refreshers.Add(() => check.Checked = get());
            check.Location = new Point(12, nextTop);
            pnlFields.Controls.Add(check);
            nextTop += 30;
            pnlFields.Height = nextTop;
            Height = pnlFields.Top + pnlFields.Height + 8;
        }

        protected void AddChoice(string text, string[] items, Func<int> get, Action<int> set)
        {
            AddLabel(text);
            ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(160, 21) };
            combo.Items.AddRange(items);
            combo.SelectedIndexChanged += (s, e) => { if (!isLoad && combo.SelectedIndex >= 0) set(combo.SelectedIndex); };
            refreshers.Add(() => combo.SelectedIndex = Math.Min(get(), items.Length - 1));
            NextRow(combo);
        }

        protected void AddText(string text, Func<string> get, Action<string> set)
        {
            AddLabel(text);
            TextBox box = new TextBox { Size = new Size(200, 21) };
            box.TextChanged += (s, e) => { if (!isLoad) set(box.Text); };
            refreshers.Add(() => box.Text = get() ?? "");
            NextRow(box);
        }

        /// <summary>
        /// 字段区下方放置其他控件（如目标表）
        /// </summary>
        protected void AddBelow(Control control, int height)
        {
            control.Location = new Point(0, pnlFields.Top + pnlFields.Height + 4);
            control.Size = new Size(Width, height);
            control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(control);
            Height = control.Top + height + 8;
        }

        protected static byte B(int value)
        {
            return (byte)Math.Max(0, Math.Min(255, value));
        }

        protected static byte At(IList<byte> list, int index)
        {
            return index < list.Count ? list[index] : (byte)0;
        }

        protected static void Put(IList<byte> list, int index, int value)
        {
            while (list.Count <= index) list.Add(0);
            list[index] = B(value);
        }
    }
}
