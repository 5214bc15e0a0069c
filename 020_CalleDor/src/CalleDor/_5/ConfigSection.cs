namespace CalleDor._5
{
    // PokerHandHistory.HandHistoryControl's names for the warning and optimal bounds (first set 6-max, second the others).
    partial class ConfigSection
    {
        internal double McPAqCE6Xn => WrnHigh1; internal double YUjAvP8y7x => WrnLow1; internal double L3iAJbEvC7 => OptHigh1; internal double ChpAa7R48w => OptLow1;
        internal double tsrAcrirJT => WrnHigh2; internal double HjAAj1MYH5 => WrnLow2; internal double Q4jAQDuo0v => OptHigh2; internal double EDVADcGDIk => OptLow2;
    }
}
