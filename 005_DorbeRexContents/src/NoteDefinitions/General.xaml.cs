/*
 * Hosts the general settings of a note definition editor and shows or hides its controls by
 * application mode. It also manages a badge picker whose list holds "None", the built-in images,
 * an optional custom PNG at index 1 and a "~More..." entry. User edits are reported through the
 * anyChange event. SetBadgeValue and the badge handler both detach the selection handler around
 * selections they make themselves, so those selections do not re-enter it. Other handlers open
 * help, parse grammar text into the owning editor and apply the save-history setting to every note
 * definition.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;

using RennoRio.Business;
using RennoRio.Controls;

using DorbeRex.Business;

namespace DorbeRex.Contents.NoteDefinitions
{
    /// <summary>
    /// Interaction logic for General.xaml
    /// </summary>
    public partial class General : UserControl
    {
        #region Special

        /// <summary>
        /// Raised with this control as sender and fresh RoutedEventArgs whenever text, the badge
        /// selection or the save-history box changes.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;

        /// <summary>
        /// Built only by SetupBadges, so it stays null in MTT Assistant mode, where the badge
        /// combobox is hidden instead.
        /// </summary>
        private ObservableCollection<Badge> _Badges;

        /// <summary>
        /// When true, cbSaveHistory_Checked does nothing, so setting the checkbox while loading a
        /// definition shows no prompt and raises no change.
        /// </summary>
        public bool isLoading = false;

        #endregion

        #region Members

        // Data representation of the rule that this form will edit
        public ReadDescription Definition { get; set; }

        private string _BadgeFile; // Image file name used to display an image in the badges combobox.

        public string BadgeFile
        {
            get { return _BadgeFile; }
            set { _BadgeFile = value; }
        }

        /// <summary>
        /// Set true whenever a custom file is loaded; nothing in this class sets it back to false.
        /// </summary>
        private bool _wasBadgeFileSet = false;

        public bool WasBadgeFileSet
        {
            get { return _wasBadgeFileSet; }
            set { _wasBadgeFileSet = value; }
        }

        /// <summary>
        /// Owning editor; btnGrammar_Click writes the parsed description into it, so it must be set
        /// before that button is used.
        /// </summary>
        public pnlNoteEditor Dada { get; set; }
        #endregion

        #region Constructors

        public General()
        {
            InitializeComponent();

            SetupToolTips();

            // The grammar button starts hidden in every mode.
            btnGrammar.Visibility = Visibility.Hidden;

            // Galsarel mode passes this check too and gets these settings first. The block below
            // then overrides part of them, so the order of these blocks matters.
            if (GlobalController.ApplicationMode.In(ApplicationMode.StandardPokerMode, ApplicationMode.GalsarelPokerMode))
            {
                image13.Visibility = Visibility.Visible;
                image16.Visibility = Visibility.Visible;
                rbSngWizard.Visibility = Visibility.Visible;
                cbCyborgNote.Visibility = Visibility.Visible;
                imgPriority.Visibility = Visibility.Visible;
                txtPriority.Visibility = Visibility.Visible;
                lblPriority.Visibility = Visibility.Visible;
                cbHoldem.Visibility = Visibility.Hidden;
                cbOmaha.Visibility = Visibility.Hidden;
                cnvLimitType.Visibility = Visibility.Hidden;
                limitBorder.Visibility = Visibility.Hidden;

                SetupBadges();
            }

            // Galsarel shows the Hold'em and Omaha boxes in place of the HEM game types control,
            // and hides the cyborg and SNG wizard options.
            if (GlobalController.ApplicationMode == ApplicationMode.GalsarelPokerMode)
            {
                image13.Visibility = Visibility.Hidden;
                cbCyborgNote.Visibility = Visibility.Hidden;
                image16.Visibility = Visibility.Hidden;
                rbSngWizard.Visibility = Visibility.Hidden;
                cbHoldem.Visibility = Visibility.Visible;
                cbOmaha.Visibility = Visibility.Visible;
                gameTypes.Visibility = Visibility.Hidden;
            }

            // MTT Assistant mode skips SetupBadges and hides the badge combobox and its label.
            if (GlobalController.ApplicationMode == ApplicationMode.MTTAssistantMode)
            {
                image13.Visibility = Visibility.Hidden;
                cbCyborgNote.Visibility = Visibility.Hidden;
                imgPriority.Visibility = Visibility.Hidden;
                txtPriority.Visibility = Visibility.Hidden;
                lblPriority.Visibility = Visibility.Hidden;
                image16.Visibility = Visibility.Hidden;
                rbSngWizard.Visibility = Visibility.Hidden;
                cbBadge.Visibility = Visibility.Hidden;
                lblBadge.Visibility = Visibility.Hidden;
                image6.Visibility = Visibility.Hidden;
                gameTypes.Visibility = Visibility.Hidden;

            }
        }

        /// <summary>
        /// Selects a badge without raising anyChange; a non-negative index means built-in badge,
        /// otherwise a non-empty fileName loads a custom image, otherwise "None" is chosen.
        /// </summary>
        public void SetBadgeValue(int index, string fileName)
        {
            // Detached so this programmatic selection does not raise anyChange or open the file
            // dialog on "~More...".
            cbBadge.SelectionChanged -= this.cbBadge_SelectionChanged;

            // A custom image, when present, always sits at index 1; removing it first keeps
            // built-in badges at their usual positions.
            if (!string.IsNullOrEmpty(BadgeFile))
            {
                _Badges.RemoveAt(1);
                BadgeFile = "";
            }

            if (index >= 0)
            {
                // Offset by one for the "None" entry, so built-in badge 2 becomes SelectedIndex 3.
                cbBadge.SelectedIndex = index + 1;
            }
            else if (fileName != "")
            {
                BadgeFile = fileName;
                // Inserted ahead of the built-in images, shifting them and "~More..." down by one.
                _Badges.Insert(1, new Badge() { ImageSource = BadgeFile, ShowImage = true, ShowText = false, Text = "" });
                cbBadge.SelectedIndex = 1;
                WasBadgeFileSet = true;
            }
            else
            {
                cbBadge.SelectedIndex = 0;
            }

            cbBadge.SelectionChanged += this.cbBadge_SelectionChanged;
        }

        /// <summary>
        /// Builds the list as "None" at 0, then built-in images in key order, then "~More..." last.
        /// It only runs in Standard and Galsarel modes, so _Badges is null in other modes.
        /// </summary>
        private void SetupBadges()
        {
            _Badges = new ObservableCollection<Badge>();
            _Badges.Add(new Badge { ShowImage = false, ShowText = true, Text = "None" });
            int i;
            // Only keys 0 through Count-1 are tried, in ascending order, and absent keys are
            // skipped.
            for (i = 0; i < Badge.BadgeMappings.Count; i++)
            {
                if (Badge.BadgeMappings.ContainsKey(i))
                {
                    _Badges.Add(new Badge
                    {
                        ImageSource = "Images\\" + Badge.BadgeMappings[i].ImageSource,
                        ShowImage = true,
                        Text = "",
                        ShowText = false
                    });
                }
            }
            // Kept last so the handler can recognise it by its text and open the file picker.
            _Badges.Add(new Badge { ShowImage = false, ShowText = true, Text = "~More..." });
            cbBadge.ItemsSource = _Badges;
            cbBadge.SelectedIndex = 0;
        }

        private void SetupToolTips()
        {
            this.image3.ToolTip = "Seat, Seat#, Screenname, Screenname#";
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Shared handler that forwards any edit to anyChange subscribers, with this control as
        /// sender.
        /// </summary>
        private void txt_TextChanged(object sender, RoutedEventArgs e)
        {
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }

        private void btnViewVariables_Click(object sender, RoutedEventArgs e)
        {
            Variables nv = new Variables();

            nv.Show();
        }

        private void lblHelp_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void cbBadge_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Nothing was selected, so there is no badge to act on and no change to report.
                if (e.AddedItems.Count == 0)
                {
                    return;
                }

                // Raised for every new selection, including "~More..." before the dialog result is
                // known.
                if (anyChange != null)
                     anyChange(this, new RoutedEventArgs());

                Badge b = (Badge)e.AddedItems[0];

                if (b.Text == "~More...")
                {
                    System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                    openFileDialog.Filter = "Png files|*.png";

                    if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Loaded only to read its size; for example 32 x 32 or 16 x 16 passes,
                        // while 33 x 20 is rejected.
                        System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(openFileDialog.FileName);
                        if (bmp.Height > 32 || bmp.Width > 32)
                        {
                            // Caught below and shown in a message box, so the custom image and the
                            // selection stay as they were.
                            throw new Exception("Badge images must be 32 x 32 pixels.");
                        }

                        // Only one custom image is kept; a new choice replaces the old one at
                        // index 1.
                        if (!string.IsNullOrEmpty(BadgeFile))
                        {
                            _Badges.RemoveAt(1);
                        }
                        BadgeFile = openFileDialog.FileName;
                        _Badges.Insert(1, new Badge() { ImageSource = BadgeFile, ShowImage = true, ShowText = false, Text = "" });
                        WasBadgeFileSet = true;
                        // Detached so selecting the new image does not re-enter this handler.
                        cbBadge.SelectionChanged -= this.cbBadge_SelectionChanged;
                        cbBadge.SelectedIndex = 1;
                        cbBadge.SelectionChanged += this.cbBadge_SelectionChanged;
                        
                    }
                    else
                    {
                        cbBadge.SelectionChanged -= this.cbBadge_SelectionChanged;
                        // Cancelling puts back the badge that was selected before "~More...",
                        // found by its position in _Badges.
                        cbBadge.SelectedIndex = _Badges.IndexOf((Badge)e.RemovedItems[0]);
                        cbBadge.SelectionChanged += this.cbBadge_SelectionChanged;
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        #endregion

        /// <summary>
        /// Opens the definitions help page through the shell; any failure to start it is ignored.
        /// </summary>
        private void imgNoteDefinitionHelp_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "https://help.example/DorbeRex/index.php/help/opportunity-id-and-stat-definitions";
                p.Start();
            }
            catch
            {
            }
        }

        private void btnGrammar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Parses the name box text and uses the first result only; a null or empty result
                // leaves the editor unchanged.
                var list = StatFromGrammar.GetReadFromGrammar(txtName.Text);
                if (list != null && list.Count > 0)
                {
                    Dada.ReadDescription = list.First();
                }
            }
            catch (Exception)
            {
                // Any exception from parsing or from assigning to Dada ends here with the same
                // message.
                MessageBox.Show("An errror occurred while trying to read the grammar file.");
            }
        }

        private void cbSaveHistory_Checked(object sender, RoutedEventArgs e)
        {
            // Skipped while loading, so only a change made by the user prompts and saves.
            if (!isLoading)
            {
                if (MessageBox.Show(
                        "To see notes history you must close and reopen the dorberex. Would you like to close the dorberex now?",
                        "Restart DorbeRex", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // On Yes, the checkbox state is copied to every loaded note definition and
                    // each one is saved at once.
                    foreach (var note in GlobalController.NoteDefinitions)
                    {
                        note.IsSaveHistory = cbSaveHistory.IsChecked == true;
                        note.Save();
                    }
                }

                // Reported as a change whether or not the user chose Yes.
                txt_TextChanged(sender, e);
            }
        }
    }
}
