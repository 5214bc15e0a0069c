/*
 * Supplies autocomplete suggestions for note text by picking, from a lowercase prefix, one of four
 * lookups: active note definitions (and their fields), PT4 stats, HM2 stats or compiled stat
 * types. Definition, PT4 and HM2 suggestions are wrapped in angle brackets and compiled stats in
 * braces. Name lookups list matches that start with the typed pattern ahead of those that only
 * contain it. Definition lookups switch to field suggestions once the text carries a second dot
 * naming a known definition.
 */
#region

using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using RennoRio.Business;
using RennoRio.Controls.AutoComplete;
using DorbeRex.Contents;

#endregion

namespace DorbeRex.Contents.UserControls.MiscControls
{
    /// <summary>
    /// Holds no state; each call reads the current lists from GlobalVariables.Model or PlayerStats,
    /// so suggestions follow the model at the moment of typing.
    /// </summary>
    internal class NoteAutoCompleteDataProvider : IAutoCompleteDataProvider
    {
        /// <summary>
        /// Only the prefix is compared case-insensitively; the first prefix that matches wins, and
        /// the whole text, prefix included, goes to the chosen lookup.
        /// </summary>
        public IEnumerable<string> GetItems(string text)
        {
            if (text.ToLower().StartsWith("%////// def."))
            {
                return GetDefinitionItems(text);
            }
            if (text.ToLower().StartsWith("%////// stat."))
            {
                return GetPt4StatItems(text);
            }
            if (text.ToLower().StartsWith("%////// hm2."))
            {
                return GetHm2StatItems(text);
            }
            if (text.ToLower().StartsWith("%////// compiled."))
            {
                return GetCompiledStatItems(text);
            }

            // Unrecognised text yields an empty list rather than null, so callers can enumerate
            // the result directly.
            return new List<string>();
        }

        private IEnumerable<string> GetDefinitionItems(string text)
        {
            var startDotIndex = text.IndexOf('.');
            var endDotIndex = text.LastIndexOf('.');

            // More than one dot means a definition name sits between the first and last dot; e.g.
            // "%////// def.Hands.wo" gives the name "Hands" and the field prefix "wo".
            if (text.Count(r => r == '.') > 1)
            {
                // Every "null" substring is removed before comparing, so "Handsnull" is looked up
                // as "Hands".
                var definitionName = text.Substring(startDotIndex + 1, endDotIndex - startDotIndex - 1).Replace("null", "");

                // Names compare case-insensitively and First takes the earliest of any duplicates;
                // an unknown name falls through to the name listing below.
                if (GlobalVariables.Model.ActiveNoteDefinitions.Count(d => d.Name.ToLower() == definitionName.ToLower()) > 0)
                {
                    var definition = GlobalVariables.Model.ActiveNoteDefinitions.First(d => d.Name.ToLower() == definitionName.ToLower());

                    var fieldPrefix = text.Substring(text.LastIndexOf('.') + 1).ToLower();
                    // Only lowercase letters, digits and underscores survive, so "won_" still
                    // matches won_n and won_pct.
                    var regex = new Regex("[^0-9a-z_]");
                    fieldPrefix = regex.Replace(fieldPrefix, "").Trim();

                    return GetDefinitionFieldItems(definition, fieldPrefix);
                }
            }

            // Reached with one dot or an unknown name. The first loop adds names starting with the
            // pattern; the second adds the rest that merely contain it, since each prefix match is
            // also a substring match, keeping prefix matches on top.
            var trimmedPattern = text.Substring(3).ToLower();
            var results = new List<string>();

            foreach (var d in GlobalVariables.Model.ActiveNoteDefinitions.Where(d => d.Name.ToLower().StartsWith(trimmedPattern)))
            {
                results.Add("<" + d.Name + ">");
            }

            foreach (var d in GlobalVariables.Model.ActiveNoteDefinitions.Where(d => d.Name.ToLower().Contains(trimmedPattern)))
            {
                if (!results.Contains("<" + d.Name + ">"))
                {
                    results.Add("<" + d.Name + ">");
                }
            }

            return results;
        }

        private IEnumerable<string> GetDefinitionFieldItems(ReadDescription definition, string fieldPrefix)
        {
            var results = new List<string>();

            // Composite definitions offer no fields at all.
            if (definition.IsComposite)
            {
                return results;
            }

            // An empty field prefix matches every field, because any string starts with the empty
            // string, so a trailing dot alone lists all fields the definition allows.
            if ("words".StartsWith(fieldPrefix))
            {
                results.Add("<" + definition.Name + ".words>");
            }

            if ("words_current".StartsWith(fieldPrefix))
            {
                results.Add("<" + definition.Name + ".words_current>");
            }

            // Opportunity fields appear only when the definition shows opportunities.
            if (definition.IsShowOpportunities)
            {
                if ("won_n".StartsWith(fieldPrefix))
                {
                    results.Add("<" + definition.Name + ".won_n>");
                }

                if ("won_pct".StartsWith(fieldPrefix))
                {
                    results.Add("<" + definition.Name + ".won_pct>");
                }

                if ("opps_total".StartsWith(fieldPrefix))
                {
                    results.Add("<" + definition.Name + ".opps_total>");
                }
            }

            // Counted fields depend on Output holding any of these word outputs; results keep this
            // fixed field order rather than being sorted.
            if (definition.Output.ContainsAny(new[] { "Words", "Discard words", "Not success words", "Not success discard words" }))
            {
                if ("counted".StartsWith(fieldPrefix))
                {
                    results.Add("<" + definition.Name + ".counted>");
                }

                if ("counted_current".StartsWith(fieldPrefix))
                {
                    results.Add("<" + definition.Name + ".counted_current>");
                }

                if ("not_counted".StartsWith(fieldPrefix))
                {
                    results.Add("<" + definition.Name + ".not_counted>");
                }

                if ("not_counted_current".StartsWith(fieldPrefix))
                {
                    results.Add("<" + definition.Name + ".not_counted_current>");
                }
            }

            return results;
        }

        private IEnumerable<string> GetCompiledStatItems(string text)
        {
            var results = new List<string>();

            // Braces mark compiled stats, unlike the angle brackets of the other lookups; matching
            // uses the same prefix-then-contains order.
            var trimmedPattern = text.Substring(6).ToLower();

            foreach (var d in PlayerStats.GetCompiledStatTypes().Where(s => s.ToLower().StartsWith(trimmedPattern)))
            {
                results.Add("{" + d + "}");
            }

            foreach (var d in PlayerStats.GetCompiledStatTypes().Where(s => s.ToLower().Contains(trimmedPattern)))
            {
                if (!results.Contains("{" + d + "}"))
                {
                    results.Add("{" + d + "}");
                }
            }

            return results;
        }

        private IEnumerable<string> GetHm2StatItems(string text)
        {
            var results = new List<string>();

            // HM2 stats are matched and wrapped by DisplayName.
            var trimmedPattern = text.Substring(4).ToLower();

            foreach (var d in GlobalVariables.Model.HM2Stats.Where(h => h.DisplayName.ToLower().StartsWith(trimmedPattern)))
            {
                results.Add("<" + d.DisplayName + ">");
            }

            foreach (var d in GlobalVariables.Model.HM2Stats.Where(h => h.DisplayName.ToLower().Contains(trimmedPattern)))
            {
                if (!results.Contains("<" + d.DisplayName + ">"))
                {
                    results.Add("<" + d.DisplayName + ">");
                }
            }

            return results;
        }

        private IEnumerable<string> GetPt4StatItems(string text)
        {
            var results = new List<string>();

            // Same scheme as the HM2 lookup, applied to PT4 stats.
            var trimmedPattern = text.Substring(4).ToLower();

            foreach (var d in GlobalVariables.Model.PT4Stats.Where(h => h.DisplayName.ToLower().StartsWith(trimmedPattern)))
            {
                results.Add("<" + d.DisplayName + ">");
            }

            foreach (var d in GlobalVariables.Model.PT4Stats.Where(h => h.DisplayName.ToLower().Contains(trimmedPattern)))
            {
                if (!results.Contains("<" + d.DisplayName + ">"))
                {
                    results.Add("<" + d.DisplayName + ">");
                }
            }

            return results;
        }
    }
}
