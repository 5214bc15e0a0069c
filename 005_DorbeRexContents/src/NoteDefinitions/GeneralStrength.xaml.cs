/*
 * Edits an optional minimum and maximum strength as decimals, with two text boxes gated by one
 * checkbox, and forwards control changes to the anyChange event.
 */
namespace DorbeRex.Contents.NoteDefinitions
{
    using System;
    using System.Windows;
    
    
    public partial class GeneralStrength : System.Windows.Controls.UserControl
    {
        public event System.EventHandler<System.Windows.RoutedEventArgs> anyChange;
        
        /// <summary>
        /// Re-raises a control change as anyChange, with this control as sender; nothing happens
        /// when no handler is subscribed.
        /// </summary>
        private void Change(object c, RoutedEventArgs d)
        {
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }

        public GeneralStrength()
        {
            this.InitializeComponent();
        }

        public decimal MaximumStrength
        {
            set
            {
                this.txtStrengthMaximum.Text = value.ToString();
                // Only a positive value ticks the checkbox; zero or a negative value leaves it as
                // it was.
                if (value > 0m)
                    this.cbUseGeneralStrength.IsChecked = true;
            }
            get
            {
                // Yields 0 when the box is unticked or the trimmed text is empty, so "  " gives 0;
                // otherwise non-numeric text makes decimal.Parse throw.
                return (!this.cbUseGeneralStrength.IsChecked == true || this.txtStrengthMaximum.Text.Trim() == "") 
                    ? 0m : decimal.Parse(this.txtStrengthMaximum.Text.Trim());
            }
        }

        public decimal MinimumStrength
        {
            set
            {
                this.txtStrengthMinimum.Text = value.ToString();
                if (value > 0m)
                    this.cbUseGeneralStrength.IsChecked = true;
            }
            get
            {
                // Uses the same gating as MaximumStrength, on the minimum text box.
                return (!this.cbUseGeneralStrength.IsChecked == true || this.txtStrengthMinimum.Text.Trim() == "") 
                    ? 0m : decimal.Parse(this.txtStrengthMinimum.Text.Trim());
            }
        }
    }
}
