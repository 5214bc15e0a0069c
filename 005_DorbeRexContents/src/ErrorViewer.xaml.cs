/*
 * Shows a list of error messages in a window, writing them into the txtErrors box one per line
 * with each message followed by a newline.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for ErrorViewer.xaml
    /// </summary>
    public partial class ErrorViewer : Window
    {
        public ErrorViewer(List<string> errors)
        {
            // Exceptions from building the window or the text are caught and ignored, so the
            // window keeps whatever text was set so far.
            try
            {
                InitializeComponent();

                txtErrors.Text = "";
                foreach (var item in errors)
                {
                    txtErrors.Text += item + "\n";
                }
            }
            catch
            {
            }
        }
    }
}
