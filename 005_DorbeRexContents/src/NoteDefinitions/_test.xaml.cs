/*
 * Code-behind for a DevExpress docking document panel whose constructor only loads the panel's
 * XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace DorbeRex.Contents.NoteDefinitions
{
    /// <summary>
    /// Interaction logic for _test.xaml
    /// </summary>
    public partial class _test : DevExpress.Xpf.Docking.DocumentPanel
    {
        public _test()
        {
            InitializeComponent();
        }
    }
}
