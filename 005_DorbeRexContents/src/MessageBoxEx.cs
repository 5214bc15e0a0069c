/*
 * A WPF window that loads its content through InitializeComponent and closes itself when the OK
 * click handler runs.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;

namespace DorbeRex.Contents
{
    /// <summary>
    /// MessageBoxEx
    /// </summary>
    public partial class MessageBoxEx : Window
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MessageBoxEx()
        {
            // Loads the window's markup-defined content, so it must run before any named element
            // is used.
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Closing without setting DialogResult makes a modal ShowDialog call return false.
            this.Close();
        }
    }
}
