using System;

namespace RennoRio.Controls
{
    /// <summary>A range slider bar for one tracker stat: the selected range is the filter on it.</summary>
    public class StatRangeFilter : RangeSliderBar
    {
        public string StatName { get; set; }
        public Tuple<int, int> SelectedValues
        {
            get { return new Tuple<int, int>((int)slider1.SelectionStart, (int)slider1.SelectionEnd); }
        }
    }
}
