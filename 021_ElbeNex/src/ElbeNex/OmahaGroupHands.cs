/*
 * Builds a reverse index from a nested table of hand groups, so each hand string can be looked up
 * by its group labels. The private constructor first fills handGroups with LoadHandGroups, then
 * BuildLookup walks every outer and inner entry and records, for each listed hand string, the two
 * comma-separated parts of the outer key plus the inner key. Callers reach the object through the
 * static Instance property.
 */
using HoldemManager.Infrastructure;

using System;

namespace ElbeNex
{
    public partial class OmahaGroupHands
    {
        private static OmahaGroupHands instance;

        /// <summary>
        /// Outer keys are comma-separated and only their first two parts are used; each inner
        /// dictionary maps a key to an array of hand strings.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string[]>> handGroups;

        /// <summary>
        /// Maps a hand string to a three-element array: first part of the outer key, second part of
        /// the outer key, then the inner key.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string[]> cardLookup;

        public static OmahaGroupHands Instance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return OmahaGroupHands.instance;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private OmahaGroupHands()
        {
            this.LoadHandGroups();
            // BuildLookup reads handGroups, so LoadHandGroups has to run first; if handGroups is still null
            // the catch below leaves cardLookup empty.
            this.BuildLookup();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BuildLookup()
        {
            // Any exception, such as an outer key without a comma making array[1] out of range,
            // ends the walk silently and leaves cardLookup holding only the entries added so far.
            try
            {
                this.cardLookup = new System.Collections.Generic.Dictionary<string, string[]>();
                using (System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string[]>>.Enumerator enumerator = this.handGroups.GetEnumerator())
                {
                    System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.Dictionary<string, string[]>> keyValuePair;
                    while (enumerator.MoveNext())
                    {
                        keyValuePair = enumerator.Current;
                        using (System.Collections.Generic.Dictionary<string, string[]>.Enumerator enumerator2 = keyValuePair.Value.GetEnumerator())
                        {
                            System.Collections.Generic.KeyValuePair<string, string[]> keyValuePair2;
                            while (enumerator2.MoveNext())
                            {
                                keyValuePair2 = enumerator2.Current;
                                string[] value = keyValuePair2.Value;
                                // Example: outer key "A,B", inner key "G" and hands ["x","y"]
                                // yield cardLookup["x"] = ["A","B","G"] and cardLookup["y"] =
                                // ["A","B","G"].
                                for (int i = 0; i < value.Length; i++)
                                {
                                    string text = value[i];
                                    string[] array = keyValuePair.Key.Split(new char[]
				{
					','
				});
                                    string[] array2 = new string[]
				{
					array[0],
					array[1],
					keyValuePair2.Key
				};
                                    // The first mapping for a hand wins; a later duplicate is not
                                    // stored, only logged with the hand and the outer key parts of
                                    // the rejected entry.
                                    if (!this.cardLookup.ContainsKey(text))
                                    {
                                        this.cardLookup.Add(text, array2);
                                    }
                                    else
                                    {
                                        Logger.LogMessage(string.Format(StringTable.StringTable.n6IpLpbJd(329570), text, array[0],array[1]));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
