/*
 * A WPF settings panel that copies HUD and spark values from GlobalVariables.Model.Settings into
 * text boxes and check boxes, then reports every later edit through the anyChange event. Nothing
 * is written back until Save is called. Save parses the numeric fields with int.Parse and turns
 * each check box state into a bool. If a parse fails, the error is shown in a message box instead
 * of being passed to the caller.
 */
using RennoRio.Controls;
using DorbeRex.Business;
using System;
using System.Windows;
using System.Windows.Controls;

namespace DorbeRex.Contents.ProgramSettings
{
    public partial class ucHudSettings : UserControl
    {
        #region Fields and Properties
        /// <summary>
        /// Raised after any edit to a text box or any check or uncheck, with this control as sender
        /// and a new empty RoutedEventArgs, so subscribers learn that something changed but not
        /// which field.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;
        #endregion

        #region Constructors
        public ucHudSettings()
        {
            this.InitializeComponent();

            // Every value is loaded before any handler is attached further down, so filling the
            // fields here does not raise anyChange.
            this.txtMinimumSparkPoints.Text = GlobalVariables.Model.Settings.MinimumSparkPoints.ToString();
            this.txtMaximumNotesInNotesPopup.Text = GlobalVariables.Model.Settings.MaximumNotesInNotesPopup.ToString();
            this.cbShowHeroActiveTableNotes.IsChecked = GlobalVariables.Model.Settings.ShowHeroActiveTableNotes;

            this.cbIsShowMissedOpportunitiesInHM2Replayer.IsChecked = GlobalVariables.Model.Settings.IsShowMissedOpportunitiesInHM2Replayer;
            this.cbScaleBadges.IsChecked = GlobalVariables.Model.Settings.IsScaleBadges;
            this.cbForceHUDUpdates.IsChecked = GlobalVariables.Model.Settings.IsForceHUDUpdates;
            this.cbInstantCacheUpdate.IsChecked = GlobalVariables.Model.Settings.IsInstantCacheUpdate;

            this.cbTurnHM2CategoryOrange.IsChecked = GlobalVariables.Model.Settings.IsTurnHM2CategoryOrange;

            //Spark settings
            this.txtMinimumOpportunitiesForDeviation.Text = GlobalVariables.Model.Settings.MinimumOpportunitiesForDeviation.ToString();
            this.txtMaximumEnumerationsToShow.Text = GlobalVariables.Model.Settings.MaximumEnumerationsToShow.ToString();
            this.txtImplicitWeaknessSparkValue.Text = GlobalVariables.Model.Settings.ImplicitWeaknessSparkValue.ToString();
            this.txtImplicitStrengthSparkValue.Text = GlobalVariables.Model.Settings.ImplicitStrengthSparkValue.ToString();

            //Add changed events
            this.txtMinimumSparkPoints.TextChanged += this.anyTextBox_TextChanged;
            this.txtMinimumOpportunitiesForDeviation.TextChanged += this.anyTextBox_TextChanged;
            this.txtMaximumNotesInNotesPopup.TextChanged += this.anyTextBox_TextChanged;
            // Both Checked and Unchecked go to the same handler, so toggling in either direction
            // counts as a change; each check box below is wired the same way.
            this.cbShowHeroActiveTableNotes.Checked += this.anyCheckBox_Checked;
            this.cbShowHeroActiveTableNotes.Unchecked += this.anyCheckBox_Checked;
            this.txtImplicitWeaknessSparkValue.TextChanged += this.anyTextBox_TextChanged;
            this.txtImplicitStrengthSparkValue.TextChanged += this.anyTextBox_TextChanged;
            this.txtMaximumEnumerationsToShow.TextChanged += this.anyTextBox_TextChanged;
            this.cbIsShowMissedOpportunitiesInHM2Replayer.Checked += this.anyCheckBox_Checked;
            this.cbIsShowMissedOpportunitiesInHM2Replayer.Unchecked += this.anyCheckBox_Checked;
            this.cbScaleBadges.Checked += this.anyCheckBox_Checked;
            this.cbForceHUDUpdates.Checked += this.anyCheckBox_Checked;
            this.cbInstantCacheUpdate.Checked += this.anyCheckBox_Checked;
            this.cbTurnHM2CategoryOrange.Checked += this.anyCheckBox_Checked;
            this.cbScaleBadges.Unchecked += anyCheckBox_Checked;
            this.cbForceHUDUpdates.Unchecked += anyCheckBox_Checked;
            this.cbInstantCacheUpdate.Unchecked += anyCheckBox_Checked;
            this.cbTurnHM2CategoryOrange.Unchecked += anyCheckBox_Checked;


            // The cast requires the control's Content to be a FrameworkElement and throws
            // InvalidCastException otherwise; it runs last, after all fields are filled and wired.
            UIHelper.SetAllStylesNull((FrameworkElement)this.Content);
        }
        #endregion

        #region Event Handlers
        private void anyTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The null test covers the case of no subscribers, where invoking the event would
            // throw NullReferenceException.
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }

        /// <summary>
        /// Despite its name, this is the single handler for both Checked and Unchecked on every
        /// check box.
        /// </summary>
        private void anyCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }
        #endregion

        #region Methods
        /// <summary>
        /// Writes the fields back one at a time in the order below. If a parse throws, for example
        /// because a box holds "12a" or is empty, the settings assigned before it keep their new
        /// values and the later ones keep their old values.
        /// </summary>
        public void Save()
        {
            try
            {
                // int.Parse accepts only whole numbers that fit in an int, so "3.5" or
                // "99999999999" throws and sends control to the catch block.
                GlobalVariables.Model.Settings.MinimumSparkPoints = int.Parse(this.txtMinimumSparkPoints.Text);
                GlobalVariables.Model.Settings.MaximumNotesInNotesPopup = int.Parse(this.txtMaximumNotesInNotesPopup.Text);
                GlobalVariables.Model.Settings.MinimumOpportunitiesForDeviation = int.Parse(this.txtMinimumOpportunitiesForDeviation.Text);
                // Only a check box that is checked gives true; an unchecked box or a null
                // (indeterminate) state gives false. The same rule applies to every check box
                // below.
                GlobalVariables.Model.Settings.ShowHeroActiveTableNotes = this.cbShowHeroActiveTableNotes.IsChecked.GetValueOrDefault() && this.cbShowHeroActiveTableNotes.IsChecked.HasValue;

                GlobalVariables.Model.Settings.IsShowMissedOpportunitiesInHM2Replayer = this.cbIsShowMissedOpportunitiesInHM2Replayer.IsChecked.GetValueOrDefault() && this.cbIsShowMissedOpportunitiesInHM2Replayer.IsChecked.HasValue;
                GlobalVariables.Model.Settings.IsScaleBadges = this.cbScaleBadges.IsChecked.GetValueOrDefault() && this.cbScaleBadges.IsChecked.HasValue;
                GlobalVariables.Model.Settings.IsForceHUDUpdates = this.cbForceHUDUpdates.IsChecked.GetValueOrDefault() && this.cbForceHUDUpdates.IsChecked.HasValue;
                GlobalVariables.Model.Settings.IsInstantCacheUpdate = this.cbInstantCacheUpdate.IsChecked.GetValueOrDefault() && this.cbInstantCacheUpdate.IsChecked.HasValue;

                GlobalVariables.Model.Settings.IsTurnHM2CategoryOrange = this.cbTurnHM2CategoryOrange.IsChecked.GetValueOrDefault() && this.cbTurnHM2CategoryOrange.IsChecked.HasValue;

                //Spark settings
                GlobalVariables.Model.Settings.MaximumEnumerationsToShow = int.Parse(this.txtMaximumEnumerationsToShow.Text);
                GlobalVariables.Model.Settings.ImplicitWeaknessSparkValue = int.Parse(this.txtImplicitWeaknessSparkValue.Text);
                GlobalVariables.Model.Settings.ImplicitStrengthSparkValue = int.Parse(this.txtImplicitStrengthSparkValue.Text);

            }
            catch (Exception ex)
            {
                // Joins the exception message, its stack trace and its ToString output into one
                // body with an empty caption, then returns without rethrowing, so the caller
                // cannot tell whether the save succeeded.
                MessageBox.Show(ex.Message + "stack trace: " + ex.StackTrace + "tostring: " + ex.ToString(), "");
            }
        }
        #endregion
    }
}
