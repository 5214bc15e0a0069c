using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using RennoRio.Business;
using RennoRio.Business.Database;
using RennoRio.Controls.AutoComplete;

namespace DorbeRex.Contents
{
    // Offers the data provider's suggestions for the word being typed in a text box, in a popup list; Enter or a click takes one.
    // With isExpression only the text after the last space is completed, so an expression is built word by word.
    public class AutoCompleteManager
    {
        readonly TextBox textBox;
        readonly bool isExpression;
        readonly ListBox list = new ListBox { MaxHeight = 200 };
        readonly Popup popup;
        bool isPicking;

        public IAutoCompleteDataProvider DataProvider { get; set; }

        public AutoCompleteManager(TextBox textBox, bool isExpression)
        {
            this.textBox = textBox;
            this.isExpression = isExpression;
            popup = new Popup { PlacementTarget = textBox, Placement = PlacementMode.Bottom, Child = list, StaysOpen = false };
            textBox.TextChanged += (s, e) => Suggest();
            textBox.PreviewKeyDown += (s, e) =>
            {
                if (!popup.IsOpen) return;
                if (e.Key == Key.Down) list.SelectedIndex = Math.Min(list.Items.Count - 1, list.SelectedIndex + 1);
                else if (e.Key == Key.Up) list.SelectedIndex = Math.Max(0, list.SelectedIndex - 1);
                else if (e.Key == Key.Enter && list.SelectedItem != null) Pick();
                else if (e.Key == Key.Escape) popup.IsOpen = false;
                else return;
                e.Handled = true;
            };
            list.MouseUp += (s, e) => Pick();
        }

        string Word { get { return isExpression ? textBox.Text.Substring(textBox.Text.LastIndexOf(' ') + 1) : textBox.Text; } }

        void Suggest()
        {
            if (isPicking || DataProvider == null) return;
            var items = Word.Trim() == "" ? new List<string>() : DataProvider.GetItems(Word).Take(50).ToList();
            list.ItemsSource = items;
            popup.IsOpen = items.Count > 0;
        }

        void Pick()
        {
            isPicking = true;
            textBox.Text = textBox.Text.Substring(0, textBox.Text.Length - Word.Length) + list.SelectedItem;
            textBox.SelectionStart = textBox.Text.Length;
            isPicking = false;
            popup.IsOpen = false;
        }
    }

    // Player names of the databases, as "name (site)".
    public class AbstractGreDataProvider : IAutoCompleteDataProvider
    {
        readonly List<AbstractPostgre> databases;

        public AbstractGreDataProvider(List<AbstractPostgre> databases) { this.databases = databases; }

        public IEnumerable<string> GetItems(string textPattern)
        {
            return databases.SelectMany(d => d.GetPlayerByPartialName(textPattern.Trim(), null)).Select(p => p.Name + " (" + p.Site + ")").Distinct();
        }
    }

    // The terms of a composite expression: {N definition}, {S compiled stat}, {P tracker stat} and {T PT4 stat}.
    public class FixedTrackerAutoCompleteProvider : IAutoCompleteDataProvider
    {
        public IEnumerable<string> GetItems(string textPattern)
        {
            var m = GlobalVariables.Model;
            var all = m.AllNoteDefinitions.Select(d => PlayerStats.NotePrefix + "\"" + d.Name + "\"" + PlayerStats.NoteSuffix)
                .Concat(PlayerStats.GetCompiledStatTypes().Select(s => PlayerStats.StatsTag + s + PlayerStats.StatsSuffix.Trim()))
                .Concat(m.HM2Stats.Select(s => PlayerStats.HM2Tag + "\"" + s.DisplayName + "\"" + PlayerStats.HM2Suffix.Trim()))
                .Concat(m.PT4Stats.Select(s => PlayerStats.PFLTag + "\"" + s.DisplayName + "\"" + PlayerStats.PFLSuffix.Trim()));
            return all.Where(t => t.IndexOf(textPattern.Trim(), StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }
}
