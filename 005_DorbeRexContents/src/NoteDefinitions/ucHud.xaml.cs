/*
 * A WPF user control that edits the HUD font and the HEM popup assignment of one ReadDescription.
 * The constructor fills the font dropdown with the installed font families. Assigning
 * ReadDescription copies its size and family into the controls, redraws the preview label and
 * rebuilds the popup list from the XML files in a folder. Reading ReadDescription first writes the
 * popup selections back into the object. Edits go through OnChanged or cbHemPopups_anyChange, and
 * both raise anyChange.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using RennoRio.Business;
using System.Drawing.Text;
using RennoRio;

namespace DorbeRex.Contents.NoteDefinitions
{
    /// <summary>
    /// Interaction logic for ucHud.xaml
    /// </summary>
    public partial class ucHud : UserControl
    {
        /// <summary>
        /// Raised after any edit in the control, from OnChanged and from the popup combo handler;
        /// the args carry no data, and the sender is this control.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;

        public ReadDescription ReadDescription
        {
            get
            {
                // Reading has side effects: the popup fields of _ReadDescription are cleared and
                // refilled from the combo on every get, so the setter must have run first or the
                // call throws NullReferenceException.
                GetPopups();
                return _ReadDescription;
            }
            set
            {
                _ReadDescription = value;

                // The value is dereferenced at once, so null is not accepted.
                txtFontSize.Text = value.FontSize.ToString();
                //Loop through font dropdown values and select one that's the same as the provided font family.
                for (int x = 0; x < cbFontFamilies.Items.Count; x++)
                {
                    // The match is exact and case-sensitive; if no installed family matches, the
                    // earlier selection is kept.
                    if (((System.Windows.Controls.ComboBoxItem)cbFontFamilies.Items[x]).Content.ToString() == _ReadDescription.FontFamily)
                    {
                        ((System.Windows.Controls.ComboBoxItem)cbFontFamilies.Items[x]).IsSelected = true;
                        break;
                    }
                }

                // Runs after the selection loop because the preview reads
                // cbFontFamilies.SelectedItem.
                UpdateFontDescription();
                // This also selects the object's saved popups, so it must follow the assignment of
                // _ReadDescription.
                AddPopupsToCombo();
            }
        }
        private ReadDescription _ReadDescription;

        public ucHud()
        {
            InitializeComponent();

            image5.ToolTip = "Embed ranges into the HEM definition string.  Helps with UX29 tag recognition.";

            //Loop through all the system installed fonts and add them to the dropdown to be used as the HUD font.
            System.Drawing.Text.InstalledFontCollection installedFonts = new System.Drawing.Text.InstalledFontCollection();
            // Clearing drops any items declared in markup, so the list holds only installed
            // families in collection order.
            cbFontFamilies.Items.Clear();
            for (int x = 0; x < installedFonts.Families.Length; x++)
            {
                cbFontFamilies.Items.Add(new System.Windows.Controls.ComboBoxItem() { Content = installedFonts.Families[x].Name, Style = null });
            }

        }

        private void AddPopupsToCombo()
        {
            // Outside Hem mode, or with no folder set, the combo is left as it was.
            if (GlobalController.ApplicationMode == ApplicationMode.Hem
                && !string.IsNullOrEmpty(GlobalVariables.Model.HemPopupsLocation))
            {
                // Clearing first keeps repeated assignments of ReadDescription from duplicating
                // entries.
                cbHemPopups.Items.Clear();
                foreach (string file in System.IO.Directory.GetFiles(GlobalVariables.Model.HemPopupsLocation, "*.xml"))
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(file);
                    DevExpress.Xpf.Editors.ComboBoxEditItem item = new DevExpress.Xpf.Editors.ComboBoxEditItem();
                    // The extension text is stripped from the file name, so "Intake.xml" becomes
                    // the item "Intake".
                    string filename = fi.Name.Replace(fi.Extension, "");
                    item.Content = filename;
                    item.Tag = filename;
                    this.cbHemPopups.Items.Add(item);

                    //Select the default popup.
                    if (this._ReadDescription.DefaultPopup.ToLower() == filename.ToLower() || 
                        this._ReadDescription.ManuallySetPopups.Contains(filename))
                    {
                        // DefaultPopup is compared case-insensitively, but ManuallySetPopups is
                        // matched exactly.
                        item.IsSelected = true;
                    }
                }
            }

        }

        /// <summary>
        /// DefaultPopup is always reset to empty here and is never refilled, so only
        /// ManuallySetPopups carries the selection back.
        /// </summary>
        public void GetPopups()
        {
            //Return text from checked items.
            this._ReadDescription.DefaultPopup = "";
            this._ReadDescription.ManuallySetPopups.Clear();

            //Check if all is selected, if it is then return no specific popups.
            if (cbHemPopups.Items.Count == cbHemPopups.SelectedItems.Count)
            {
                return;
            }

            foreach (DevExpress.Xpf.Editors.ComboBoxEditItem cb in cbHemPopups.SelectedItems)
            {
                this._ReadDescription.ManuallySetPopups.Add(cb.Content.ToString());
            }
        }

        /// <summary>
        /// Any failure, such as no selected font, non-numeric size text or an unparsable color,
        /// ends the update silently, and the properties already set stay applied.
        /// </summary>
        private void UpdateFontDescription()
        {

            try
            {
                string fontFamily = ((System.Windows.Controls.ComboBoxItem)cbFontFamilies.SelectedItem).Content.ToString();

                //Set font default here so that we can get a picture of what the font looks like in the form
                this.lblFontDescription.FontFamily = new System.Windows.Media.FontFamily(fontFamily);
                // double.Parse uses the current culture, so the decimal separator depends on the
                // system locale.
                this.lblFontDescription.FontSize = double.Parse(this.txtFontSize.Text);

                if (cbBold.IsChecked == true)
                {
                    this.lblFontDescription.FontWeight = System.Windows.FontWeights.Bold;
                }
                else
                {
                    this.lblFontDescription.FontWeight = System.Windows.FontWeights.Normal;
                }

                if (cbItalic.IsChecked == true)
                {
                    this.lblFontDescription.FontStyle = System.Windows.FontStyles.Italic;
                }
                else
                {
                    this.lblFontDescription.FontStyle = System.Windows.FontStyles.Normal;
                }

                if (cbUnderline.IsChecked == true)
                {
                    this.lblFontDescription.TextDecorations = System.Windows.TextDecorations.Underline;
                }
                else
                {
                    // Assigning null removes the decorations without touching the shared
                    // underline collection.
                    this.lblFontDescription.TextDecorations = null;
                }

                //Set the font description.
                this.lblFontDescription.Text = _ReadDescription.Output;

                //Set the font color.
                System.Windows.Media.Brush brush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                // An empty FontColor falls back to black; otherwise the string must be in a format
                // BrushConverter accepts, such as a named color or a hex value.
                if (!string.IsNullOrEmpty(_ReadDescription.FontColor))
                {
                    brush = (System.Windows.Media.Brush)(new System.Windows.Media.BrushConverter()).ConvertFrom(_ReadDescription.FontColor);
                }

                this.lblFontDescription.Foreground = brush;
            }
            catch { }
        }

        /// <summary>
        /// Shared handler for the font controls. The preview is skipped until a font is selected,
        /// but anyChange is still raised even if the preview update fails.
        /// </summary>
        private void OnChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                if (cbFontFamilies.SelectedItem != null)
                {
                    UpdateFontDescription();
                }

            }
            catch { }

            if (anyChange != null) anyChange(this, new RoutedEventArgs());
        }

        /// <summary>
        /// Opens a help video through the shell; any failure is ignored.
        /// </summary>
        private void imgHelp_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                System.Diagnostics.Process help = new System.Diagnostics.Process();
                help.StartInfo.FileName = "https://vimeo.com/908060156";
                help.Start();
            }
            catch { }
        }

        /// <summary>
        /// Shows one message box per selected popup, one after another; with nothing selected,
        /// nothing is shown.
        /// </summary>
        private void BtnPreview_Click(object sender, RoutedEventArgs e)
        {
            foreach (DevExpress.Xpf.Editors.ComboBoxEditItem cb in cbHemPopups.SelectedItems)
            {
                StringBuilder sb = new StringBuilder(cb.Content.ToString() + " (Order by Priority, Descending)" + System.Environment.NewLine);
                // The popup's display name is the key for the model lookup, the same name
                // GetPopups stores.
                List<ReadDescription> definitions = GlobalVariables.Model.GetDefinitionsForPopup(cb.Content.ToString());
                // Highest NotePriority comes first, matching the "Descending" note in the header.
                foreach (ReadDescription definition in definitions.OrderByDescending(c => c.NotePriority))
                {
                    sb.AppendLine(definition.Output);
                }

                System.Windows.MessageBox.Show(sb.ToString(), "Active Definitions for Popup " + cb.Content.ToString(),
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Forwards popup changes without redrawing the preview, since popups do not affect the
        /// font display.
        /// </summary>
        private void cbHemPopups_anyChange(object sender, RoutedEventArgs e)
        {
            if (anyChange != null) anyChange(this, new RoutedEventArgs());
        }

        /// <summary>
        /// Opens a help video; failures are swallowed.
        /// </summary>
        private void image5_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://youtu.be/VZcR6N8LmlM");
            }
            catch { }
        }

        /// <summary>
        /// Opens a help playlist; failures are swallowed.
        /// </summary>
        private void image4_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.youtube.com/playlist?list=PLPUrm1--Qqj5fVisA-vQ8zc2SF3glb8He");
            }
            catch { }
        }

        /// <summary>
        /// Opens another help playlist; failures are swallowed.
        /// </summary>
        private void image3_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.youtube.com/playlist?list=PLPUrm1--Qqj6aS_vD6SUElUBwUiqzj7sO");

            }
            catch { }
        }
    }
}
