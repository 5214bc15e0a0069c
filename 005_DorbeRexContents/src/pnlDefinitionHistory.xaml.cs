using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;

namespace DorbeRex.Contents {
  /// <summary>
  /// Interaction logic for pnlDefinitionHistory.xaml
  /// </summary>
  public partial class pnlDefinitionHistory : UserControl {
    /// <summary>
    /// Only loads its XAML, which holds an empty Grid.
    /// </summary>
    public pnlDefinitionHistory () {
      // Required to initialize variables
      InitializeComponent();
    }
  }
}
