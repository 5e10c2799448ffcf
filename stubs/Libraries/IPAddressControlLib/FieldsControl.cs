// A small replacement of a third-party library for this build, written from its callers:
// the shared part of the address and time boxes, a row of number fields with a separator
// between them (such as 192.168.1.10 or 08:30). Text joins the fields; setting Text splits it.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public abstract class FieldsControl : UserControl
    {
        private readonly TextBox[] fields;
        private readonly Label[] separators;
        private readonly int[] maxValues;
        private readonly string separator;
        private readonly bool hex;
        private readonly string format;
        private bool autoHeight;
        private bool readOnly;
        private bool setting;
        private Color disableColor = SystemColors.Control;

        protected FieldsControl(string separator, bool hex, string format, params int[] maxValues)
        {
            this.separator = separator;
            this.hex = hex;
            this.format = format;
            this.maxValues = maxValues;
            SuspendLayout();
            fields = new TextBox[maxValues.Length];
            separators = new Label[maxValues.Length - 1];
            int digits = (hex ? maxValues[0].ToString("X") : maxValues[0].ToString()).Length;
            for (int i = 0; i < fields.Length; i++)
            {
                int index = i;
                TextBox field = new TextBox { BorderStyle = BorderStyle.None, TextAlign = HorizontalAlignment.Center, MaxLength = digits, Text = FormatField(0) };
                field.KeyPress += (s, e) => Field_KeyPress(index, e);
                field.TextChanged += (s, e) => Field_TextChanged();
                field.Leave += (s, e) => SetField(index, ParseField(index, fields[index].Text));
                fields[i] = field;
                Controls.Add(field);
                if (i < separators.Length)
                {
                    separators[i] = new Label { Text = separator, AutoSize = true, TextAlign = ContentAlignment.MiddleCenter };
                    Controls.Add(separators[i]);
                }
            }
            BackColor = SystemColors.Window;
            ResumeLayout(false);
        }

        public event FieldChangedEventHandler FieldChangedEvent;

        /// <summary>
        /// When set, Tab moves from one field to the next inside the box instead of leaving it.
        /// </summary>
        public bool AllowInternalTab { get; set; }

        /// <summary>
        /// When set, the box takes the height its font needs.
        /// </summary>
        public bool AutoHeight
        {
            get { return autoHeight; }
            set
            {
                autoHeight = value;
                if (value)
                    Height = PreferredFieldHeight();
            }
        }

        /// <summary>
        /// Background of the fields while the box is disabled.
        /// </summary>
        public Color DisableColor
        {
            get { return disableColor; }
            set
            {
                disableColor = value;
                ApplyColors();
            }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                for (int i = 0; i < fields.Length; i++)
                    fields[i].ReadOnly = value || FieldReadOnly(i);
            }
        }

        /// <summary>
        /// The fields joined by the separator; a missing or unreadable field reads as 0 and a
        /// field above its maximum as the maximum.
        /// </summary>
        public override string Text
        {
            get
            {
                string[] parts = new string[fields.Length];
                for (int i = 0; i < fields.Length; i++)
                    parts[i] = FormatField(GetField(i));
                return string.Join(separator, parts);
            }
            set
            {
                string[] parts = (value ?? "").Split(new string[] { separator }, StringSplitOptions.None);
                string before = Text;
                setting = true;
                for (int i = 0; i < fields.Length; i++)
                    SetField(i, i < parts.Length ? ParseField(i, parts[i]) : 0);
                setting = false;
                if (Text != before)
                    RaiseChanged();
            }
        }

        protected int GetField(int index)
        {
            return ParseField(index, fields[index].Text);
        }

        protected void SetField(int index, int value)
        {
            string text = FormatField(Math.Max(0, Math.Min(maxValues[index], value)));
            if (fields[index].Text != text)
                fields[index].Text = text;
        }

        /// <summary>
        /// Whether one field is read-only by itself (the time boxes' minute field).
        /// </summary>
        protected virtual bool FieldReadOnly(int index)
        {
            return false;
        }

        protected void RefreshReadOnly()
        {
            ReadOnly = readOnly;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int separatorWidth = 0;
            foreach (Label label in separators)
                separatorWidth += label.PreferredWidth;
            int fieldWidth = Math.Max(1, (ClientSize.Width - separatorWidth) / fields.Length);
            int fieldHeight = fields[0].PreferredHeight;
            int top = Math.Max(0, (ClientSize.Height - fieldHeight) / 2);
            int left = 0;
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].SetBounds(left, top, fieldWidth, fieldHeight);
                left += fieldWidth;
                if (i < separators.Length)
                {
                    separators[i].SetBounds(left, top, separators[i].PreferredWidth, fieldHeight);
                    left += separators[i].PreferredWidth;
                }
            }
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (autoHeight)
                height = PreferredFieldHeight();
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (autoHeight)
                Height = PreferredFieldHeight();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            ApplyColors();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyColors();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (AllowInternalTab && (keyData == Keys.Tab || keyData == (Keys.Tab | Keys.Shift)))
            {
                int index = Array.FindIndex(fields, f => f.Focused);
                int next = index + (keyData == Keys.Tab ? 1 : -1);
                if (index >= 0 && next >= 0 && next < fields.Length)
                {
                    fields[next].Focus();
                    fields[next].SelectAll();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        private void Field_KeyPress(int index, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
                return;
            if (separator.IndexOf(e.KeyChar) >= 0 || e.KeyChar == ' ')
            {
                e.Handled = true;
                if (index + 1 < fields.Length && fields[index].Text.Length > 0)
                {
                    fields[index + 1].Focus();
                    fields[index + 1].SelectAll();
                }
                return;
            }
            bool digit = hex ? Uri.IsHexDigit(e.KeyChar) : char.IsDigit(e.KeyChar);
            if (!digit)
                e.Handled = true;
        }

        private void Field_TextChanged()
        {
            if (!setting)
                RaiseChanged();
        }

        private void RaiseChanged()
        {
            OnTextChanged(EventArgs.Empty);
            FieldChangedEvent?.Invoke(this, new FieldChangedEventArgs());
        }

        private int ParseField(int index, string text)
        {
            int value;
            if (!int.TryParse((text ?? "").Trim(), hex ? NumberStyles.HexNumber : NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                value = 0;
            return Math.Max(0, Math.Min(maxValues[index], value));
        }

        private string FormatField(int value)
        {
            return value.ToString(format, CultureInfo.InvariantCulture);
        }

        private int PreferredFieldHeight()
        {
            int border = BorderStyle == BorderStyle.None ? 0 : BorderStyle == BorderStyle.FixedSingle ? 2 : 4;
            return fields[0].PreferredHeight + border + 4;
        }

        private void ApplyColors()
        {
            Color back = !Enabled ? disableColor : BackColor.A == 255 ? BackColor : SystemColors.Window;
            foreach (TextBox field in fields)
                field.BackColor = back;
        }
    }
}
