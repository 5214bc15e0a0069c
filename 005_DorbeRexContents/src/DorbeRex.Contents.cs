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
        }
    }
}
