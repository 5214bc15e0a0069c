using RennoRio.Business;
using RennoRio.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace DorbeRex.Contents
{
    public partial class frmPartitionOptions : Window, System.Windows.Markup.IComponentConnector
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmPartitionOptions(List<ReadDescription> definitions)
        {
            // InitializeComponent builds the controls; the defaults Hold'em, 6-Max and Cash come
            // from the XAML, and both number boxes start empty.
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void btnOK_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // The player counts of the table size (heads up 2, 6-max 2-6, 9-max 2-9) are cut
                // into the typed number of partitions, numbered from 1000 as the settings page does.
                // The last one runs to 10, since the settings page wants every count up to 10 covered.
                // A count below 1 divides by 0 and is refused with that message.
                int max = rbHeadsUp.IsChecked == true ? 2 : rbSixMax.IsChecked == true ? 6 : 9;
                int size = (max - 2 + int.Parse(txtPartitions.Text)) / System.Math.Max(0, int.Parse(txtPartitions.Text));
                List<PartitionRange> partitions = new List<PartitionRange>();
                for (int i = 2; i <= max; i += size)
                    partitions.Add(new PartitionRange() { ID = 1000 + partitions.Count, Minimum = i, Maximum = i + size > max ? 10 : i + size - 1 });
                GlobalVariables.Model.Settings.MinimumSample = int.Parse(txtMinimumSample.Text);
                GlobalVariables.Model.Settings.GlobalPartitions = partitions;
                GlobalVariables.Model.Settings.Save();
                this.DialogResult = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// IsCancel in the XAML makes Escape raise this click as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
