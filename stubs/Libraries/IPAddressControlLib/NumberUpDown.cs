// A small replacement of a third-party library for this build, written from its callers:
// a number box with spin buttons. It holds a float Value between MinNum and MaxNum, shown
// whole or with a decimal point (isFloadInput), with an optional "%" after it or "+" before
// a positive value; ValueChangedEvent is raised on every change of Value, by code or by hand.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class NumberUpDown : UserControl
    {
        public delegate void ValueChangedHandler(object sender, float value);

        private readonly TextBox textBox = new TextBox { BorderStyle = BorderStyle.None };
        private readonly SpinButtons spin = new SpinButtons();
        private float value;
        private bool floatInput;
        private bool limitFloatInput;
        private bool percentHint;
        private bool positiveHint;
        private bool autoHeight;
        private bool showing;

        public NumberUpDown()
        {
            SuspendLayout();
            MaxNum = 100;
            IntInterval = 1;
            BackColor = SystemColors.Window;
            Controls.Add(textBox);
            Controls.Add(spin);
            textBox.Text = Format(0);
            textBox.KeyPress += TextBox_KeyPress;
            textBox.KeyDown += TextBox_KeyDown;
            textBox.TextChanged += TextBox_TextChanged;
            textBox.Leave += (s, e) => Commit();
            textBox.MouseWheel += (s, e) => Step(e.Delta > 0 ? 1 : -1);
            spin.Step += Step;
            ResumeLayout(false);
        }

        public event ValueChangedHandler ValueChangedEvent;

        /// <summary>
        /// Raised on every change of the text, while it is typed too.
        /// </summary>
        public event EventHandler CustomTextChanged;

        public float MaxNum { get; set; }

        public float MinNum { get; set; }

        /// <summary>
        /// How far one spin, arrow key or wheel notch moves Value.
        /// </summary>
        public byte IntInterval { get; set; }

        /// <summary>
        /// Free for the caller to tell its boxes apart.
        /// </summary>
        public int ParameterIndex { get; set; }

        /// <summary>
        /// Kept as set; the box has a single field, so Tab always leaves it.
        /// </summary>
        public bool AllowInternalTab { get; set; }

        /// <summary>
        /// The value as set by code, or as typed once it lies between MinNum and MaxNum; a value
        /// typed outside them is brought to the nearer bound when the box is left. Without
        /// isFloadInput it is a whole number.
        /// </summary>
        public float Value
        {
            get { return value; }
            set { SetValue(value, true); }
        }

        /// <summary>
        /// Allows a decimal point.
        /// </summary>
        public bool isFloadInput
        {
            get { return floatInput; }
            set { floatInput = value; }
        }

        /// <summary>
        /// With isFloadInput, allows one digit after the decimal point and always shows one.
        /// </summary>
        public bool isLimitFloatInput
        {
            get { return limitFloatInput; }
            set { limitFloatInput = value; }
        }

        /// <summary>
        /// Shows "%" after the number.
        /// </summary>
        public bool isPercentHint
        {
            get { return percentHint; }
            set
            {
                percentHint = value;
                ShowValue(this.value);
            }
        }

        /// <summary>
        /// Shows "+" before a number above zero.
        /// </summary>
        public bool isPositiveHint
        {
            get { return positiveHint; }
            set
            {
                positiveHint = value;
                ShowValue(this.value);
            }
        }

        public int MaxLength
        {
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; }
        }

        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set
            {
                textBox.ReadOnly = value;
                spin.Enabled = !value;
            }
        }

        public bool AutoHeight
        {
            get { return autoHeight; }
            set
            {
                autoHeight = value;
                if (value)
                    Height = PreferredBoxHeight();
            }
        }

        /// <summary>
        /// The text shown, hints included. Setting it shows that text; Value follows when it
        /// reads as a number.
        /// </summary>
        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (autoHeight)
                height = PreferredBoxHeight();
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int spinWidth = Math.Min(16, ClientSize.Width / 3);
            int textHeight = textBox.PreferredHeight;
            spin.SetBounds(ClientSize.Width - spinWidth, 0, spinWidth, ClientSize.Height);
            textBox.SetBounds(2, Math.Max(0, (ClientSize.Height - textHeight) / 2), Math.Max(1, ClientSize.Width - spinWidth - 4), textHeight);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            textBox.BackColor = BackColor.A == 255 ? BackColor : SystemColors.Window;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            textBox.ForeColor = ForeColor;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            textBox.Font = Font;
            if (autoHeight)
                Height = PreferredBoxHeight();
        }

        private void SetValue(float newValue, bool show)
        {
            if (!floatInput)
                newValue = (float)Math.Round(newValue);
            bool changed = newValue != value;
            value = newValue;
            if (show)
                ShowValue(newValue);
            if (changed)
                ValueChangedEvent?.Invoke(this, newValue);
        }

        private void ShowValue(float number)
        {
            string text = Format(number);
            if (textBox.Text == text)
                return;
            showing = true;
            textBox.Text = text;
            showing = false;
        }

        private string Format(float number)
        {
            string text;
            if (!floatInput)
                text = Math.Round(number).ToString(CultureInfo.InvariantCulture);
            else if (limitFloatInput)
                text = number.ToString("0.0", CultureInfo.InvariantCulture);
            else
                text = number.ToString(CultureInfo.InvariantCulture);
            if (positiveHint && number > 0)
                text = "+" + text;
            if (percentHint)
                text += "%";
            return text;
        }

        private bool TryParse(string text, out float number)
        {
            return float.TryParse(text.Replace("%", "").Replace("+", "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        }

        private void Commit()
        {
            float number;
            if (!TryParse(textBox.Text, out number))
                number = value;
            SetValue(Math.Max(MinNum, Math.Min(MaxNum, number)), true);
            ShowValue(value);
        }

        private void Step(int direction)
        {
            if (textBox.ReadOnly || !Enabled)
                return;
            float number;
            if (!TryParse(textBox.Text, out number))
                number = value;
            SetValue(Math.Max(MinNum, Math.Min(MaxNum, number + direction * IntInterval)), true);
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            OnTextChanged(EventArgs.Empty);
            CustomTextChanged?.Invoke(this, EventArgs.Empty);
            float number;
            if (!showing && TryParse(textBox.Text, out number) && number >= MinNum && number <= MaxNum)
                SetValue(number, false);
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Step(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
                Commit();
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            if (char.IsControl(key))
                return;
            string text = textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength);
            int point = text.IndexOf('.');
            bool allowed;
            if (char.IsDigit(key))
                allowed = !(floatInput && limitFloatInput && point >= 0 && textBox.SelectionStart > point && text.Length - point > 1);
            else if (key == '.')
                allowed = floatInput && point < 0;
            else if (key == '-')
                allowed = MinNum < 0 && textBox.SelectionStart == 0 && text.IndexOf('-') < 0;
            else
                allowed = false;
            e.Handled = !allowed;
        }

        private int PreferredBoxHeight()
        {
            int border = BorderStyle == BorderStyle.None ? 0 : BorderStyle == BorderStyle.FixedSingle ? 2 : 4;
            return textBox.PreferredHeight + border + 4;
        }

        /// <summary>
        /// The two small arrow buttons on the right of the box.
        /// </summary>
        private class SpinButtons : Control
        {
            public event Action<int> Step;

            public SpinButtons()
            {
                SetStyle(ControlStyles.Selectable, false);
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                int half = Height / 2;
                ButtonState state = Enabled ? ButtonState.Flat : ButtonState.Flat | ButtonState.Inactive;
                ControlPaint.DrawScrollButton(e.Graphics, new Rectangle(0, 0, Width, half), ScrollButton.Up, state);
                ControlPaint.DrawScrollButton(e.Graphics, new Rectangle(0, half, Width, Height - half), ScrollButton.Down, state);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (Enabled && e.Button == MouseButtons.Left)
                    Step?.Invoke(e.Y < Height / 2 ? 1 : -1);
            }

            protected override void OnEnabledChanged(EventArgs e)
            {
                base.OnEnabledChanged(e);
                Invalidate();
            }
        }
    }
}
