using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;

namespace DorbeRex.Contents.NoteDefinitions
{
    // The note editor's Advanced tab: bounds on the counts and rates a note must meet, and the comparison with a stat or another definition.
    public partial class Advanced : UserControl
    {
        public event EventHandler<RoutedEventArgs> anyChange;

        public Advanced()
        {
            InitializeComponent();
            cbDifferentStat.ItemsSource = PlayerStats.GetCompiledStatTypes();
            var names = GlobalVariables.Model == null ? new string[0] : GlobalVariables.Model.AllNoteDefinitions.Select(d => d.Name).OrderBy(n => n).ToArray();
            cbDifferentDefinition.ItemsSource = names;
            cbDifferentDefinition2.ItemsSource = names;
        }

        private void any_Changed(object sender, RoutedEventArgs e) { anyChange?.Invoke(this, e); }
    }
}
