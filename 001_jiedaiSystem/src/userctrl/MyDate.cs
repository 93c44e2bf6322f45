/*
 * Wraps a DateTimePicker so forms read and write the date as text, in yyyy-MM-dd or, when
 * OnlyYearAndMouth is set, in yyyy-MM. Key presses in the picker are raised as the control's own
 * KeyDown.
 */
using System;
using System.Windows.Forms;

namespace jiedaiSystem.userctrl
{
    /// <summary>
    /// 日期输入框：Date 以 yyyy-MM-dd（只选年月时为 yyyy-MM）文字读写。
    /// </summary>
    public class MyDate : UserControl
    {
        private DateTimePicker picker = new DateTimePicker();
        private bool onlyYearAndMouth;

        public MyDate()
        {
            picker.Dock = DockStyle.Fill;
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = "yyyy-MM-dd";
            picker.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            Controls.Add(picker);
            // The control takes the picker's height so the filled picker is neither stretched nor
            // clipped.
            Height = picker.Height;
        }

        /// <summary>
        /// 设的文字不是日期（如空值）时不改变所选日期。
        /// </summary>
        public string Date
        {
            get { return picker.Value.ToString(onlyYearAndMouth ? "yyyy-MM" : "yyyy-MM-dd"); }
            set
            {
                DateTime d;
                // The text is parsed with the current culture, and the time part is dropped so the
                // getter's text round-trips.
                if (DateTime.TryParse(value, out d))
                    picker.Value = d.Date;
            }
        }

        public string Year
        {
            get { return picker.Value.Year.ToString(); }
            // Convert.ToInt32 throws on text that is not a number, and SetDate may throw when the
            // year or month is out of range.
            set { SetDate(Convert.ToInt32(value), picker.Value.Month, picker.Value.Day); }
        }

        public string Month
        {
            get { return picker.Value.Month.ToString(); }
            set { SetDate(picker.Value.Year, Convert.ToInt32(value), picker.Value.Day); }
        }

        public string Day
        {
            get { return picker.Value.Day.ToString(); }
            set { SetDate(picker.Value.Year, picker.Value.Month, Convert.ToInt32(value)); }
        }

        public bool OnlyYearAndMouth
        {
            get { return onlyYearAndMouth; }
            set
            {
                onlyYearAndMouth = value;
                picker.CustomFormat = value ? "yyyy-MM" : "yyyy-MM-dd";
            }
        }

        public new bool Focus()
        {
            return picker.Focus();
        }

        private void SetDate(int year, int month, int day)
        {
            // The day is clamped to the month's length: 31 January with Month set to "2" in 2023
            // gives 28 February.
            picker.Value = new DateTime(year, month, Math.Min(day, DateTime.DaysInMonth(year, month)));
        }
    }
}
