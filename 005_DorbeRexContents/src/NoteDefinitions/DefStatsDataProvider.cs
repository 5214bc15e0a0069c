/*
 * Supplies autocomplete suggestions for note-definition expressions. GetItems picks a source from
 * the case-insensitive prefix "nc.", "hem." or "stats." and returns an empty list for anything
 * else. Each source strips its prefix and lists the names that start with the remaining text. It
 * then adds names that merely contain that text, skipping duplicates, and wraps each name in
 * quotes after its prefix. An NC pattern that already names an active definition and has a
 * property part gets that definition's property paths instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RennoRio.Business;

namespace DorbeRex.Contents.NoteDefinitions
{
    class DefStatsDataProvider : RennoRio.Controls.AutoComplete.IAutoCompleteDataProvider
    {
        public IEnumerable<string> GetItems(string textPattern)
        {
            if (textPattern.ToLower().StartsWith("nc."))
                return GetNCStats(textPattern);
            if (textPattern.ToLower().StartsWith("hem."))
                return GetHEMStats(textPattern);
            if (textPattern.ToLower().StartsWith("stats."))
                return GetCompiledStats(textPattern);
            return new List<string>();

        }
        private IEnumerable<string> GetNCStats(string textPattern)
        {
            // More than one dot means a definition name and a property are being typed; for
            // NC."Open Raise".per, definitionName is Open Raise and search is per.
            if (textPattern.Count(t => t == '.') > 1)
            {
                int firstpoint = textPattern.IndexOf('.');
                int lastpoint = textPattern.LastIndexOf('.');
                string definitionName = textPattern.Substring(firstpoint + 1, (lastpoint - firstpoint) - 1).Replace("\"","");
                // If no active definition has that name, control falls through to name matching,
                // using everything after "nc." as the pattern.
                if (GlobalVariables.Model.ActiveNoteDefinitions.Count(d => d.Name.ToLower() == definitionName.ToLower()) > 0)
                {
                    var definition = GlobalVariables.Model.ActiveNoteDefinitions.First(d => d.Name.ToLower() == definitionName.ToLower());
                    string search = textPattern.Substring(textPattern.LastIndexOf('.') + 1).ToLower();
                    // Only letters, digits, spaces and hyphens survive, then the result is
                    // trimmed; an empty search matches every property below, since any string
                    // starts with "".
                    System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9 -]");
                    search = rgx.Replace(search, "").Trim();
                    return GetDefinitionProperties(definition, search);
                }
            }
            // Substring(3) drops the "nc." prefix that GetItems already checked, so the rest is
            // compared with definition names.
            string trimmedPattern = textPattern.Substring(3).ToLower();
            List<string> possibleEntries = new List<string>();
            foreach (var definition in GlobalVariables.Model.ActiveNoteDefinitions.Where(d => d.Name.ToLower().StartsWith(trimmedPattern)))
                possibleEntries.Add("NC.\"" + definition.Name + "\"");
            // Contains matches are appended after the StartsWith matches, so names beginning with
            // the typed text are listed first and none appears twice.
            foreach (var definition in GlobalVariables.Model.ActiveNoteDefinitions.Where(d => d.Name.ToLower().Contains(trimmedPattern)))
                if (!possibleEntries.Contains("NC.\"" + definition.Name + "\""))
                    possibleEntries.Add("NC.\"" + definition.Name + "\"");
            return possibleEntries;
        }

        private IEnumerable<string> GetDefinitionProperties(RennoRio.Business.ReadDescription definition, string search)
        {
            List<string> fullProperties = new List<string>();
            // Composite definitions offer no property suggestions at all.
            if (definition.IsComposite)
                return fullProperties;
            // Each property is offered when its lowercase name starts with search; for search per
            // only Percentage qualifies, and only if IsShowOpportunities is set.
            if ("instances".StartsWith(search))
                fullProperties.Add("NC.\"" + definition.Name + "\".Instances");
            // Instances and BigBlindsPerHand are the only properties offered regardless of the
            // definition's flags or output.
            if ("bigblindsperhand".StartsWith(search))
                fullProperties.Add("NC.\"" + definition.Name + "\".BigBlindsPerHand");        
            if (definition.IsShowOpportunities)
            {
                if ("opportunities".StartsWith(search))
                    fullProperties.Add("NC.\"" + definition.Name + "\".Opportunities");
                if ("percentage".StartsWith(search))
                    fullProperties.Add("NC.\"" + definition.Name + "\".Percentage");
                if ("populationaveragepercentage".StartsWith(search))
                    fullProperties.Add("NC.\"" + definition.Name + "\".PopulationAveragePercentage");
            }
            // The strength properties are added only when the output passes the ContainsAny check
            // against the four range tokens.
            if (definition.Output.ContainsAny(new string[] { "$cardrange", "$flophandrange", "$turnhandrange", "$riverhandrange" }))
            {
                if ("averagestrength".StartsWith(search))
                    fullProperties.Add("NC.\"" + definition.Name + "\".AverageStrength");
                if ("minimumstrength".StartsWith(search))
                    fullProperties.Add("NC.\"" + definition.Name + "\".MinimumStrength");
                if ("maximumstrength".StartsWith(search))
                    fullProperties.Add("NC.\"" + definition.Name + "\".MaximumStrength");
                if ("populationaveragestrength".StartsWith(search))
                    fullProperties.Add("NC.\"" + definition.Name + "\".PopulationAverageStrength");
            }
            return fullProperties;
        }

        private IEnumerable<string> GetCompiledStats(string textPattern)
        {
            
            List<string> possibleEntries = new List<string>();
            // Six characters is the length of "stats.", the prefix GetItems matched.
            string trimmedPattern = textPattern.Substring(6).ToLower();
            foreach (var property in RennoRio.Business.PlayerStats.GetCompiledStatTypes().Where(s => s.ToLower().StartsWith(trimmedPattern)))
                possibleEntries.Add("STATS.\"" + property + "\"");
            // The same two-pass ordering as for NC names puts prefix matches ahead of containment
            // matches.
            foreach (var property in RennoRio.Business.PlayerStats.GetCompiledStatTypes().Where(s => s.ToLower().Contains(trimmedPattern)))
                if (!possibleEntries.Contains("STATS.\"" + property + "\""))
                    possibleEntries.Add("STATS.\"" + property + "\"");
            return possibleEntries;
        }

        private IEnumerable<string> GetHEMStats(string textPattern)
        {
            List<string> possibleEntries = new List<string>();
            // Four characters is the length of "hem.", the prefix GetItems matched; names are
            // compared through DisplayName.
            string trimmedPattern = textPattern.Substring(4).ToLower();
            foreach (var property in GlobalVariables.Model.HM2Stats.Where(h => h.DisplayName.ToLower().StartsWith(trimmedPattern)))
                possibleEntries.Add("HEM.\"" + property.DisplayName + "\"");
            foreach (var property in GlobalVariables.Model.HM2Stats.Where(h => h.DisplayName.ToLower().Contains(trimmedPattern)))
                if (!possibleEntries.Contains("HEM.\"" + property.DisplayName + "\""))
                    possibleEntries.Add("HEM.\"" + property.DisplayName + "\"");

            return possibleEntries;
        }
    }
}
