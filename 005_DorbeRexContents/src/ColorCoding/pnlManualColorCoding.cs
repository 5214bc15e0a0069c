/*
 * Runs a step-by-step wizard inside a docking panel that gathers players from one or more sources
 * (search, pasted list, CSV), then sets their data and ends on a file-writing step. One list
 * object is handed to every step control, and the PanelPage field records which step is on screen.
 * Next checks the current step and moves forward through search, paste and CSV in that fixed
 * order, skipping unchecked sources. Back returns to source selection. Steps change only by
 * switching the Visibility of child controls.
 */
using System;
using System.Collections.Generic;
using DorbeRex.Business;
using System.Windows.Controls;
using DevExpress.Xpf.Docking;
using System.Windows;
using System.Windows.Input;
using RennoRio.Business;
using RennoRio.Controls;

namespace DorbeRex.Contents.ColorCoding
{
    public partial class pnlManualColorCoding : DocumentPanel
    {
        /// <summary>
        /// Wizard steps. No value exists for the final file-writing step, which is reached by
        /// hiding the navigation controls instead of changing PanelPage.
        /// </summary>
        enum Page
        {
            SelectSource,
            CSV,
            PasteList,
            PlayerSearch,
            SetPlayerData
        }

        /// <summary>
        /// Current step. Both click handlers switch on it, so it must match the child control that
        /// is Visible.
        /// </summary>
        Page PanelPage;
        /// <summary>
        /// A single list, created in the constructor and passed to each step control. Nothing here
        /// clears it, so going Back keeps players picked earlier.
        /// </summary>
        private List<Player> SelectedPlayers;

        public pnlManualColorCoding(CaddyModel model)
        {
            InitializeComponent();
            
            // Created before the assignments below so that all five step controls receive the same
            // list reference.
            this.SelectedPlayers = new List<Player>();

            this.csv.SelectedPlayers = this.SelectedPlayers;
            this.pasteList.SelectedPlayers = this.SelectedPlayers;
            this.playerSearch.SelectedPlayers = this.SelectedPlayers;
            this.setPlayerData.SelectedPlayers = this.SelectedPlayers;
            this.writeFile.SelectedPlayers = this.SelectedPlayers;

            this.PanelPage = Page.SelectSource;

            this.csv.Model = model;
            this.pasteList.Model = model;
            this.playerSearch.Model = model;
            this.setPlayerData.Model = model;
        }

        /// <summary>
        /// Advances one step. Each case first checks the current step and returns early if it is
        /// empty, leaving PanelPage unchanged. Otherwise it hides the current control, shows the
        /// next one and updates PanelPage. A NonFatalException only shows its message in a box.
        /// </summary>
        private void nextClicked(object sender, MouseButtonEventArgs e)
        {
            try
            {
                switch (this.PanelPage)
                {
                    case Page.SelectSource:
                        // Reading IsChecked.Value throws InvalidOperationException if a checkbox's
                        // IsChecked is null, and that lands in the general catch below.
                        if (!true.In(new[] { this.selectSources.cbCopyPaste.IsChecked.Value, this.selectSources.cbCSV.IsChecked.Value, this.selectSources.cbSearch.IsChecked.Value }))
                        {
                            MessageBox.Show("Please Select One or More Source Options");
                            return;
                        }
                        else
                        {
                            // Back is shown from here on, because every later step can return to
                            // source selection.
                            this.selectSources.Visibility = Visibility.Hidden;
                            this.imgBack.Visibility = Visibility.Visible;
                            this.lblBack.Visibility = Visibility.Visible;

                            // Sources are visited in a fixed order: search, then paste, then CSV.
                            // Example: with only paste and CSV checked, the path is PasteList,
                            // CSV, SetPlayerData.
                            if (this.selectSources.cbSearch.IsChecked == true)
                            {
                                this.playerSearch.Visibility = Visibility.Visible;
                                this.PanelPage = Page.PlayerSearch;
                            }
                            else if (this.selectSources.cbCopyPaste.IsChecked == true)
                            {
                                this.pasteList.Visibility = Visibility.Visible;
                                this.PanelPage = Page.PasteList;
                            }
                            else if (this.selectSources.cbCSV.IsChecked == true)
                            {
                                this.csv.Visibility = Visibility.Visible;
                                this.PanelPage = Page.CSV;
                            }
                        }

                        break;
                    case Page.PlayerSearch:
                        if (this.playerSearch.SelectedPlayers.Count == 0)
                        {
                            MessageBox.Show("Please Select One or more Players");
                            return;
                        }
                        else
                        {
                            this.playerSearch.Visibility = Visibility.Hidden;

                            // After search, the next checked source in order follows. With neither
                            // paste nor CSV checked, the wizard goes straight to SetPlayerData.
                            if (this.selectSources.cbCopyPaste.IsChecked == true)
                            {
                                this.pasteList.Visibility = Visibility.Visible;
                                this.PanelPage = Page.PasteList;
                            }
                            else if (this.selectSources.cbCSV.IsChecked == true)
                            {
                                this.csv.Visibility = Visibility.Visible;
                                this.PanelPage = Page.CSV;
                            }
                            else
                            {
                                this.setPlayerData.Visibility = Visibility.Visible;
                                // PopulateSelected is called each time the data step is entered,
                                // so it reflects the players gathered so far.
                                this.setPlayerData.PopulateSelected();
                                this.PanelPage = Page.SetPlayerData;
                            }
                        }

                        break;
                    case Page.PasteList:
                        // Unlike the other steps, this check calls UpdateSelectedPlayers and tests
                        // the count of what it returns instead of reading a SelectedPlayers
                        // property.
                        if (this.pasteList.UpdateSelectedPlayers().Count == 0)
                        {
                            MessageBox.Show("Please Select One or More Players");
                            return;
                        }
                        else
                        {
                            // Only CSV can follow the paste step, since search comes earlier in
                            // the order.
                            if (this.selectSources.cbCSV.IsChecked == true)
                            {
                                this.csv.Visibility = Visibility.Visible;
                                this.PanelPage = Page.CSV;
                            }
                            else
                            {
                                this.setPlayerData.Visibility = Visibility.Visible;
                                this.setPlayerData.PopulateSelected();
                                this.PanelPage = Page.SetPlayerData;
                            }

                            this.pasteList.Visibility = Visibility.Hidden;
                        }
                        break;
                    case Page.CSV:
                        // CSV is last in the source order, so it always leads to SetPlayerData.
                        if (this.csv.SelectedPlayers.Count == 0)
                        {
                            MessageBox.Show("Please Select One or More Players");
                            return;
                        }
                        else
                        {
                            this.csv.Visibility = Visibility.Hidden;
                            this.setPlayerData.Visibility = Visibility.Visible;
                            this.setPlayerData.PopulateSelected();
                            this.PanelPage = Page.SetPlayerData;
                        }
                        break;
                    case Page.SetPlayerData:
                        if (this.setPlayerData.SelectedPlayers.Count == 0)
                        {
                            MessageBox.Show("Please Select One or More Players");
                            return;
                        }
                        else
                        {
                            // Data is persisted before the write step appears. If
                            // PersistSelectedData throws, the visibility changes below are skipped
                            // and the panel stays on this step.
                            this.setPlayerData.PersistSelectedData();

                            this.setPlayerData.Visibility = Visibility.Hidden;
                            this.writeFile.Visibility = Visibility.Visible;
                            
                            // Hiding both navigation controls ends the wizard; PanelPage keeps the
                            // value SetPlayerData.
                            this.imgBack.Visibility = Visibility.Hidden;
                            this.imgNext.Visibility = Visibility.Hidden;
                            this.lblBack.Visibility = Visibility.Hidden;
                            this.lblNext.Visibility = Visibility.Hidden;
                        }
                        break;
                }
                
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception ex)
            {
                // The current page name goes into the message so the dialog shows which step
                // failed.
                ErrorHandler h = new ErrorHandler(false, ex, "Page Change Error: " + this.PanelPage.ToString());
                h.ShowDialog();
            }
        }

        /// <summary>
        /// Returns to source selection from any gathering or data step, not to the previous step.
        /// SelectSource has no case because Back is hidden on that page.
        /// </summary>
        private void backClicked(object sender, MouseButtonEventArgs e)
        {
            try
            {
                switch (this.PanelPage)
                {
                    case Page.CSV:
                        this.selectSources.Visibility = Visibility.Visible;
                        this.imgBack.Visibility = Visibility.Hidden;
                        this.lblBack.Visibility = Visibility.Hidden;
                        this.PanelPage = Page.SelectSource;
                        this.csv.Visibility = Visibility.Hidden;
                        break;
                    case Page.PlayerSearch:
                        this.selectSources.Visibility = Visibility.Visible;
                        this.imgBack.Visibility = Visibility.Hidden;
                        this.lblBack.Visibility = Visibility.Hidden;
                        this.PanelPage = Page.SelectSource;
                        this.playerSearch.Visibility = Visibility.Hidden;
                        break;
                    case Page.PasteList:
                        this.selectSources.Visibility = Visibility.Visible;
                        this.imgBack.Visibility = Visibility.Hidden;
                        this.lblBack.Visibility = Visibility.Hidden;
                        this.PanelPage = Page.SelectSource;
                        this.pasteList.Visibility = Visibility.Hidden;
                        break;
                    // Back from the data step also goes all the way to source selection, so the
                    // user walks the checked sources again from the start.
                    case Page.SetPlayerData:
                        this.setPlayerData.Visibility = Visibility.Hidden;
                        this.PanelPage = Page.SelectSource;
                        this.selectSources.Visibility = Visibility.Visible;
                        this.imgBack.Visibility = Visibility.Hidden;
                        this.lblBack.Visibility = Visibility.Hidden;
                        break;
                }
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception ex)
            {
                ErrorHandler h = new ErrorHandler(false, ex, "Page Change Error");
                h.ShowDialog();
            }
        }
    }
}
