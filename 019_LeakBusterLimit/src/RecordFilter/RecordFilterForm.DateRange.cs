using DateRangeFilter;

namespace RecordFilter
{
    internal partial class RecordFilterForm
    {
        // Takes the shared date range (CalleDor._.DefaultFilter) as the calendar button does with a chosen one.
        public void RefreshRange()
        {
            var range = new DateFilterForm(false, false, false);
            range.LoadFromFilter();
            StartDate = range.ShowAllRange ? new System.DateTime(1970, 1, 10) : range.RangeStart;
            EndDate = range.ShowAllRange ? System.DateTime.Today.AddDays(1.0) : range.RangeEnd;
            dateRangeTextBox.Text = range.ShowAllRange ? Resources2.StringTable.UKeqML7TX(212810) : range.FilterDescription;
        }
    }
}
