using System;
using System.Runtime.CompilerServices;

namespace ReportItems {
    /// <summary>
    /// Plain data holder for one report line; Title and Link pass the stored keys through
    /// Translate.
    /// </summary>
    class ReportItem {
        internal string Code, TitleValue, Key;
        internal bool IsActive, IsHidden, IsPinned, IsEnabled;
        internal string LinkValue;
        internal double Score, Ratio;
        internal int Level;
        internal double Weight;
        internal bool IsSelected;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string Title() {
            return Localization.Localizer.Translate(TitleValue);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string Link() {
            return Localization.Localizer.Translate(LinkValue);
        }
        public ReportItem() {
            // Ratio starts as NaN, so callers can tell an unset ratio from zero; test it with
            // double.IsNaN, since NaN never equals itself.
            this.Ratio = System.Double.NaN;
        }
    }
}
