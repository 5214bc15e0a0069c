using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Docking;

namespace DorbeRex.Contents
{
    // Which hands the note takers and seeks read (the filter settings), and the badge scaling.
    public partial class pnlFilters : DocumentPanel
    {
        bool isLoading = true;

        public bool IsChanged { get; set; }

        public pnlFilters()
        {
            InitializeComponent();
            var s = GlobalVariables.Model.Settings;
            cbUseFilters.IsChecked = s.UseFilters;
            cbCash.IsChecked = s.IncludeCashHands;
            cbTournaments.IsChecked = s.IncludeTournamentHands;
            cbHoldem.IsChecked = s.IsProcessHoldem;
            cbOmaha.IsChecked = s.IsProcessOmaha;
            dpMinimum.SelectedDate = s.MinimumDate;
            dpMaximum.SelectedDate = s.MaximumDate;
            txtStakes.Text = string.Join(";", s.AllowedStakes.Select(b => b.ToString(CultureInfo.InvariantCulture)));
            cbScaleBadges.IsChecked = s.IsScaleBadges;
            isLoading = false;
        }

        private void any_Changed(object sender, RoutedEventArgs e)
        {
            if (isLoading) return;
            IsChanged = true;
            if (!Caption.EndsWith("*")) Caption += "*";
        }

        public void Save()
        {
            var s = GlobalVariables.Model.Settings;
            s.UseFilters = cbUseFilters.IsChecked == true;
            s.IncludeCashHands = cbCash.IsChecked == true;
            s.IncludeTournamentHands = cbTournaments.IsChecked == true;
            s.IsProcessHoldem = cbHoldem.IsChecked == true;
            s.IsProcessOmaha = cbOmaha.IsChecked == true;
            s.MinimumDate = dpMinimum.SelectedDate ?? s.MinimumDate;
            s.MaximumDate = dpMaximum.SelectedDate ?? s.MaximumDate;
            s.AllowedStakes = txtStakes.Text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(b => decimal.Parse(b.Trim(), CultureInfo.InvariantCulture)).ToList();
            s.IsScaleBadges = cbScaleBadges.IsChecked == true;
            s.Save();
            IsChanged = false;
            Caption = Caption.TrimEnd('*');
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Save();
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message, "Filters", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }
    }
}
