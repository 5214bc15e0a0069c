// Stand-in for the DevComponents DotNetBar suite (outside code, not served): DateTimeInput and its settings objects.
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
        public eShortcut Shortcut { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker, System.ComponentModel.ISupportInitialize
    {
        eDateTimePickerFormat format = eDateTimePickerFormat.ShortDate;
        public DateTimeInput() { base.Format = DateTimePickerFormat.Short; }
        public void BeginInit() { }
        public void EndInit() { }
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings { Visible = true };
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public System.Drawing.Color FocusHighlightColor { get; set; } = System.Drawing.Color.Empty;
        public DateTimeColors Colors { get; } = new DateTimeColors();
        public new eDateTimePickerFormat Format
        {
            get => format;
            set
            {
                format = value;
                base.Format = value == eDateTimePickerFormat.Custom ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
            }
        }
    }

    public class DateTimeColors
    {
        public System.Drawing.Color Highlight { get; set; } = System.Drawing.SystemColors.Highlight;
    }

    public class MonthCalendarSettings
    {
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public DateTime DisplayMonth { get; set; }
        public bool TodayButtonVisible { get; set; }
        public bool ClearButtonVisible { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }
}
