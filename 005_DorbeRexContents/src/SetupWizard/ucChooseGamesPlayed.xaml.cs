/*
 * Wizard panel that records which note databases the user wants, keyed by a numeric game ID, each
 * with an optional list of chosen note IDs. Each hyperlink handler passes its fixed ID to
 * CustomizeNoteSelection, which opens a dialog seeded with any earlier choice for that ID and
 * stores a non-empty result in _dctSelectedIDs. GetAllSelectedIDs then reconciles that dictionary
 * with the checkboxes, so it gives the final answer only when called after the user is done.
 * IsCanProceed only asks for confirmation and does not touch the stored selections.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;

namespace DorbeRex.Contents.SetupWizard
{
    /// <summary>
    /// Interaction logic for ucChooseGamesPlayed.xaml
    /// </summary>
    public partial class ucChooseGamesPlayed : BaseWizardPanel
    {

        /// <summary>
        /// Game ID (1, 2, 3, 5 or 6, as passed by the link handlers) mapped to the note IDs picked
        /// in the dialog; an empty list means the box is ticked without any customisation.
        /// </summary>
        private Dictionary<long, System.Collections.Generic.List<long>> _dctSelectedIDs=new Dictionary<long,List<long>>();
        /// <summary>
        /// Passed on unchanged to every CustomizeNoteSelection dialog this panel opens.
        /// </summary>
        private DorbeRex.Business.CaddyModel _model;
        public ucChooseGamesPlayed(DorbeRex.Business.CaddyModel model)
        {
            InitializeComponent();
            _model = model;
        }

        private void hlNLCash_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            CustomizeNoteSelection(1);
        }

        private void hlnlTournament_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            CustomizeNoteSelection(2);
        }

        private void hlnlOmaha_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            CustomizeNoteSelection(3);
        }

        #region BaseWizardPanel methods
        /// <summary>
        /// Returns false only when the user answers No to one of two warnings: both cbCampa and
        /// cbHoldemCash ticked, or none of the four checked boxes ticked. cbMalkovich is not part
        /// of the none-ticked test, so with only it ticked the second warning still appears.
        /// </summary>
        public override bool IsCanProceed()
        {
            if ((cbCampa.IsChecked == true) && (cbHoldemCash.IsChecked == true))
            {
                if (System.Windows.MessageBox.Show(@"You may find the 800 note limit runs out using the campa-style database for limit Holdem.
It is recommended that you only select one.
Do you want to continue?", @"DorbeRex", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            if (cbHoldemCash.IsChecked==false && cbHoldemTournaments.IsChecked==false
                && cbPotLimitOmaha.IsChecked==false && cbCampa.IsChecked==false)
            {
                if (System.Windows.MessageBox.Show(@"You will not be able to create notes unless you select at least
one note database.
Do you want to continue?", @"DorbeRex", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Reopening the dialog for an ID starts it from the list stored earlier for that ID, so
        /// successive edits build on each other.
        /// </summary>
        private void CustomizeNoteSelection(long gameId)
        {
            CustomizeNoteSelection dlg = new CustomizeNoteSelection(_model, gameId);
            if (_dctSelectedIDs.ContainsKey(gameId))
            {
                dlg.SelectedIDs = _dctSelectedIDs[gameId];
            }
            dlg.ShowDialog();
            // An empty result after closing leaves any earlier stored list for this ID as it was,
            // so clearing the dialog does not clear the stored selection.
            if (dlg.SelectedIDs.Count > 0)
            {
                if (_dctSelectedIDs.ContainsKey(gameId))
                {
                    _dctSelectedIDs[gameId] = dlg.SelectedIDs;
                }
                else
                {
                    _dctSelectedIDs.Add(gameId, dlg.SelectedIDs);
                }
            }

        }

        /// <summary>
        /// Ticked boxes keep their customised list or get a new empty one; unticked boxes lose
        /// their entry even if it was customised. Example: customise ID 1 through its link, then
        /// untick cbHoldemCash, and key 1 is removed here. The returned dictionary is the panel's
        /// own field, so later changes by the caller also change this panel's state.
        /// </summary>
        public Dictionary<long, System.Collections.Generic.List<long>> GetAllSelectedIDs()
        {
            if (cbHoldemCash.IsChecked == true)
            {
                if (!_dctSelectedIDs.ContainsKey(1))
                {
                    _dctSelectedIDs.Add(1, new List<long>());
                }
            }
            else
            {
                if (_dctSelectedIDs.ContainsKey(1))
                {
                    _dctSelectedIDs.Remove(1);
                }
            }
            if (cbHoldemTournaments.IsChecked == true)
            {
                if (!_dctSelectedIDs.ContainsKey(2))
                {
                    _dctSelectedIDs.Add(2, new List<long>());
                }
            }
            else
            {
                if (_dctSelectedIDs.ContainsKey(2))
                {
                    _dctSelectedIDs.Remove(2);
                }
            }
            if (cbPotLimitOmaha.IsChecked == true)
            {
                if (!_dctSelectedIDs.ContainsKey(3))
                {
                    _dctSelectedIDs.Add(3, new List<long>());
                }
            }
            else
            {
                if (_dctSelectedIDs.ContainsKey(3))
                {
                    _dctSelectedIDs.Remove(3);
                }
            }
            // Key 5 pairs with cbCampa and hlCampa; key 4 is not used anywhere in this panel.
            if (cbCampa.IsChecked == true)
            {
                if (!_dctSelectedIDs.ContainsKey(5))
                {
                    _dctSelectedIDs.Add(5, new List<long>());
                }
            }
            else
            {
                if (_dctSelectedIDs.ContainsKey(5))
                {
                    _dctSelectedIDs.Remove(5);
                }
            }
            if (cbMalkovich.IsChecked == true)
            {
                if (!_dctSelectedIDs.ContainsKey(6))
                {
                    _dctSelectedIDs.Add(6, new List<long>());
                }
            }
            else
            {
                if (_dctSelectedIDs.ContainsKey(6))
                {
                    _dctSelectedIDs.Remove(6);
                }
            }
            return _dctSelectedIDs;
        }

        private void hlCampa_RequestNavigate_1(object sender, RequestNavigateEventArgs e)
        {
            CustomizeNoteSelection(5);
        }

        private void hlMalkovich_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            CustomizeNoteSelection(6);
        }
    }
}
