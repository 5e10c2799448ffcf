/*
 * A date box: shows CurrentDateTime as year-month-day, or only year and month
 * (isJustShowYearAndMonth), or only month and day (isJustShowMonthAndDay), and lets the user pick
 * a date from a drop-down calendar. A date the user picks becomes CurrentDateTime and is handed to
 * SureEvent; setting CurrentDateTime from code raises nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 日期选择控件
    /// </summary>
    public class UserDatetime : CustomUserControl
    {
        /// <summary>
        /// 确定委托
        /// </summary>
        public delegate void SureDelegate(DateTime dateTime);

        /// <summary>
        /// 用户选定日期
        /// </summary>
        public event SureDelegate SureEvent;

        private DateTimePicker dtpDate;
        private bool isSetByCode = false;
        private bool _isJustShowYearAndMonth = false;
        private bool _isJustShowMonthAndDay = false;

        public UserDatetime()
        {
            dtpDate = new DateTimePicker();
            dtpDate.Dock = DockStyle.Fill;
            dtpDate.Format = DateTimePickerFormat.Custom;
            dtpDate.ValueChanged += new EventHandler(dtpDate_ValueChanged);
            this.Controls.Add(dtpDate);
            this.Size = new Size(120, 26);
            SetFormat();
        }

        /// <summary>
        /// 当前日期
        /// </summary>
        public DateTime CurrentDateTime
        {
            get { return dtpDate.Value; }
            set
            {
                isSetByCode = true;
                try
                {
                    if (value < dtpDate.MinDate) value = dtpDate.MinDate;
                    if (value > dtpDate.MaxDate) value = dtpDate.MaxDate;
                    dtpDate.Value = value;
                }
                finally
                {
                    isSetByCode = false;
                }
            }
        }

        /// <summary>
        /// 只显示年月
        /// </summary>
        public bool isJustShowYearAndMonth
        {
            get { return _isJustShowYearAndMonth; }
            set { _isJustShowYearAndMonth = value; SetFormat(); }
        }

        /// <summary>
        /// 只显示月日
        /// </summary>
        public bool isJustShowMonthAndDay
        {
            get { return _isJustShowMonthAndDay; }
            set { _isJustShowMonthAndDay = value; SetFormat(); }
        }

        private void SetFormat()
        {
            if (_isJustShowYearAndMonth) dtpDate.CustomFormat = "yyyy-MM";
            else if (_isJustShowMonthAndDay) dtpDate.CustomFormat = "MM-dd";
            else dtpDate.CustomFormat = "yyyy-MM-dd";
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            if (isSetByCode) return;
            if (SureEvent != null) SureEvent(dtpDate.Value);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            dtpDate.Enabled = this.Enabled;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            dtpDate.Font = this.Font;
        }
    }
}
