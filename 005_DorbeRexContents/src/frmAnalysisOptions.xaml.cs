/*
 * Dialog that collects a game type, a table type and a player-count partition from radio buttons.
 * The constructor builds one radio button per partition range and checks the first one. It takes
 * the ranges from the given definition when that has any, and otherwise from
 * GlobalController.GlobalPartitions. GameSize returns the Tag of whichever button is checked. OK
 * and Cancel set DialogResult, which closes the window when it is shown with ShowDialog.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using RennoRio.Business;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for frmAnalysisOptions.xaml
    /// </summary>
    public partial class frmAnalysisOptions : Window
    {
        /// <summary>
        /// Holds the generated buttons in partition order so GameSize can find the checked one.
        /// </summary>
        List<RadioButton> GameSizes;
        public GameTypes GameType 
        {
            // Omaha only when rbOmaha is checked; any other state, including none checked, reports
            // Holdem.
            get
            {
                if (rbOmaha.IsChecked == true)
                    return GameTypes.Omaha;
                else
                    return GameTypes.Holdem;
            }
            set
            {
                if (value == GameTypes.Omaha)
                    rbOmaha.IsChecked = true;
                else
                    rbHoldem.IsChecked = true;
            }
        }

        /// <summary>
        /// The constructor collapses this combo box and its label, so this reads whatever item it
        /// holds.
        /// </summary>
        public int PlayerCount { get { return (int)cbPlayers.SelectedItem; } }
        public PartitionRange GameSize 
        {
            get 
            {
                // First throws if no button is checked; the constructor checks the first button so
                // one is normally set.
                return (PartitionRange)GameSizes.First(c => c.IsChecked == true).Tag;
            }
        }

        public TableTypes TableType
        {
            get
            {
                if (rbTournament.IsChecked == true)
                    return TableTypes.Tournament;
                else
                    return TableTypes.Ring;
            }

            set
            {
                if (value == TableTypes.Ring)
                    rbCash.IsChecked = true;
                else
                    rbTournament.IsChecked = true;
            }
        }

        public frmAnalysisOptions(ReadDescription definition = null)
        {
            InitializeComponent();
            cbPlayers.Visibility = Visibility.Collapsed;
            lblPlayers.Visibility = Visibility.Collapsed;

            List<PartitionRange> partitions = null;
            // Falls back to the global list when the definition is null, has null ranges, or has
            // none.
            if (definition != null && definition.PlayerPartitionRanges != null && definition.PlayerPartitionRanges.Count > 0)
                partitions = definition.PlayerPartitionRanges.ToList();
            else
                partitions = GlobalController.GlobalPartitions;

            GameSizes = new List<RadioButton>();
            // Each button sits 22 units below the previous one at left 29, starting at 130, so the
            // third lands at 174.
            int top = 130;
            foreach(var item in partitions)
            {
                var rb = new RadioButton { GroupName = "gameSize", Style = null, Tag = item, Content = item.ToString() + " players" };
                GameSizes.Add(rb);
                Canvas.SetLeft(rb, 29);
                Canvas.SetTop(rb, top);
                cnvMain.Children.Add(rb);
                top += 22;
            }
            // Throws InvalidOperationException if the partition list is empty.
            GameSizes.First().IsChecked = true;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
