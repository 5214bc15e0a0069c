/*
 * Dialog that edits a PartitionRange's minimum and maximum and, for player-count partitions,
 * optional display bounds. The parameterless constructor starts with a new range, and the other
 * loads an existing one into the boxes. OK writes the parsed values back into Range and closes
 * with DialogResult true, while Cancel closes with false. IsPlayerCount decides whether the
 * display boxes are read, so it must be set before OK is pressed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;

namespace DorbeRex.Contents.NoteDefinitions
{
    /// <summary>
    /// Interaction logic for frmAddEditPartition.xaml
    /// </summary>
    public partial class frmAddEditPartition : Window
    {
        public PartitionRange Range { get; set; }

        public frmAddEditPartition()
        {
			InitializeComponent();
            Range = new PartitionRange();
        }

        public frmAddEditPartition(PartitionRange range)
        {
			InitializeComponent();
            this.Range = range;
            this.txtMaximum.Text = range.Maximum.ToString();
            this.txtMinimum.Text = range.Minimum.ToString();

            // A display bound of zero or less is left blank rather than shown.
            if (range.DisplayMinimum > 0)
                this.txtDisplayMinimum.Text = range.DisplayMinimum.ToString();
            if (range.DisplayMaximum > 0)
                this.txtDisplayMaximum.Text = range.DisplayMaximum.ToString();
        }

        private bool isPlayerCount;
        public bool IsPlayerCount
        {
            get { return isPlayerCount; }
            set
            {
                isPlayerCount = value;
                // Only false changes anything, by hiding the display controls. Setting true does
                // not change visibility.
                if (!value)
                {
                    this.label1.Visibility = Visibility.Collapsed;
                    this.label2.Visibility = Visibility.Collapsed;
                    this.label3.Visibility = Visibility.Collapsed;
                    this.label4.Visibility = Visibility.Collapsed;
                    this.textBlock3.Visibility = Visibility.Collapsed;
                    this.textBlock4.Visibility = Visibility.Collapsed;
                    this.txtDisplayMinimum.Visibility = Visibility.Collapsed;
                    this.txtDisplayMaximum.Visibility = Visibility.Collapsed;
                }
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // int.Parse throws on empty or non-numeric text. The catch shows the message, and
                // because DialogResult is not set, the dialog stays open with Range unchanged.
                int minimum = int.Parse(this.txtMinimum.Text);
                int maximum = int.Parse(this.txtMaximum.Text);

                if (minimum == 0 || maximum == 0)
                    throw new Exception("Minimum and Maximum must be greater than zero");

                Range.Minimum = minimum;
                Range.Maximum = maximum;

                if (this.IsPlayerCount)
                {
                    int val;
                    // TryParse leaves val at 0 on failure, so an empty or invalid box keeps the
                    // range's existing display value. The same val is then reused for the maximum.
                    int.TryParse(this.txtDisplayMinimum.Text, out val);

                    if (val > 0)
                        Range.DisplayMinimum = val;

                    int.TryParse(this.txtDisplayMaximum.Text, out val);

                    if (val > 0)
                        Range.DisplayMaximum = val;
                }

                this.DialogResult = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

    }
}
