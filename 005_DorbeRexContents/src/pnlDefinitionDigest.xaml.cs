using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;
using DevExpress.Xpf.Docking;

namespace DorbeRex.Contents {
  /// <summary>
  /// Interaction logic for pnlDefinitionDigest.xaml
  /// </summary>
  public partial class pnlDefinitionDigest : DocumentPanel {
    /// <summary>
    /// Only loads its XAML, which holds an empty Grid.
    /// </summary>
    public pnlDefinitionDigest() {
      // Required to initialize variables
      InitializeComponent();
    }
  }
}
