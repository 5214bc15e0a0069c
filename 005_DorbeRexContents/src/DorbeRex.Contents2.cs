/*
 * Shows a window whose title and body text are supplied by the caller; OK only closes it.
 */
using System.Windows;
using System.Windows.Controls;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for IgnorableMessage.xaml
    /// </summary>
    public partial class IgnorableMessage : Window, System.Windows.Markup.IComponentConnector
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IgnorableMessage(string title, string text)
        {
            // Must run first so that txtDescription exists before its text is set.
            this.InitializeComponent();

            Title = title;
            txtDescription.Text = text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
