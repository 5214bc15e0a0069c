/*
 * Presents one stat filter through a single set of properties while storing its values in one of
 * two backing objects chosen by StatType: DorbeRex routes to NCStat, every other type to
 * TrackerStat. Minimum, Maximum and MinimumSample forward each read and write to the chosen
 * object, and Description and IsFiltered are built only from those three plus StatName. StatType
 * should therefore be set, and the matching backing object assigned, before the range properties
 * are used; reading or writing them while that object is null throws.
 */
namespace RennoRio.Controls
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using RennoRio.Business;

    public class FilterStatHolder
    {
        public string StatName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Any type other than DorbeRex reads TrackerStat, so TrackerStat must be set for
                // those types, and NCStat for DorbeRex.
                if (this.StatType != StatType.DorbeRex)
                {
                    return TrackerStat.DisplayName;
                }
                return NCStat.DefinitionName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The setter always writes TrackerStat, even for DorbeRex, creating it when
                // absent so the name has somewhere to go.
                if (TrackerStat == null)
                {
                    TrackerStat = new ColorStatRange();
                }
                TrackerStat.DisplayName = value;
            }
        }
        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string text = "";
                // A zero bound counts as unset, so the three branches cover upper-only, lower-only
                // and both bounds; with both zero no range text is produced. For example, Minimum
                // 0 and Maximum 5 give "≤5 ", Minimum 2 and Maximum 0 give "2≤ ", and 2 and 5 give
                // "2≤ 5 ".
                if (Minimum == new decimal(0) && Maximum != new decimal(0))
                {
                    text = text + "≤" + Maximum.ToString() + " ";
                }
                else if (Minimum != new decimal(0) && Maximum == new decimal(0))
                {
                    text = Minimum.ToString() + "≤ ";
                }
                else if (Minimum != new decimal(0) && Maximum != new decimal(0))
                {
                    text = Minimum.ToString() + "≤ " + Maximum.ToString() + " ";
                }
                // A zero MinimumSample is likewise treated as no sample limit; a value of 30
                // appends "≤Sample≤30 ".
                if (MinimumSample != 0)
                {
                    text = string.Concat(new object[] { text, "≤Sample≤", MinimumSample, " " });
                }
                // Continuing the example, bounds 2 and 5 with no sample limit yield "2≤ 5 of ",
                // then StatName, then the StatType name in parentheses.
                return string.Concat(new object[] { text, "of ", StatName, "(", this.StatType, ")" });
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Refresh()
        {
            string description = Description;
            if (description != description)
            {
                Refresh();
            }
        }

        public decimal Minimum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.StatType != StatType.DorbeRex)
                {
                    return TrackerStat.Minimum;
                }
                return NCStat.MinimumFrequency;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The getter selects its target with the opposite test, so reads and writes reach
                // the same backing object while StatType is unchanged; changing StatType switches
                // every range property to the other object.
                if (this.StatType == StatType.DorbeRex)
                {
                    NCStat.MinimumFrequency = value;
                }
                else
                {
                    TrackerStat.Minimum = value;
                }
            }
        }
        public decimal Maximum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.StatType != StatType.DorbeRex)
                {
                    return TrackerStat.Maximum;
                }
                return NCStat.MaximumFrequency;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this.StatType == StatType.DorbeRex)
                {
                    NCStat.MaximumFrequency = value;
                }
                else
                {
                    TrackerStat.Maximum = value;
                }
            }
        }
        public int MinimumSample
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.StatType != StatType.DorbeRex)
                {
                    return TrackerStat.MinimumSample;
                }
                return NCStat.MinimumInstances;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this.StatType == StatType.DorbeRex)
                {
                    NCStat.MinimumInstances = value;
                }
                else
                {
                    TrackerStat.MinimumSample = value;
                }
            }
        }
        public bool IsFiltered
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Uses the same zero-means-unset rule as Description, so the filter is active when
                // any of the three limits is non-zero and inactive when all are zero.
                return  (Minimum != new decimal(0) || (Maximum != new decimal(0)) || (MinimumSample != 0));
            }
        }
        public StatType StatType { get; set; }
        public ColorStatRange TrackerStat { get; set; }
        /// <summary>
        /// Only DorbeRex reads or writes this, and nothing here creates it, so it must be assigned
        /// before a DorbeRex holder's values are touched.
        /// </summary>
        public ReadRangeHolder NCStat { get; set; }
    }
}
