/*
 * Asks for analysis options in a modal dialog and loads the definition into anal if the dialog is
 * accepted. Otherwise it sets IsCancel for the caller. CancelAll marks anal as closing, terminates
 * it and drops the reference.
 */
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;
using DorbeRex.Business;
using DevExpress.Xpf.Docking;

namespace DorbeRex.Contents {
  /// <summary>
  /// Interaction logic for pnlDefinitionAnalysis.xaml
  /// </summary>
  public partial class pnlDefinitionAnalysis : DocumentPanel {
    public bool IsCancel = false;
    public pnlDefinitionAnalysis ( ReadDescription read ) {
      // Required to initialize variables
      InitializeComponent();

      frmAnalysisOptions analysis = new frmAnalysisOptions(read);

      // ShowDialog returns a nullable bool, so both false and null count as cancel.
      if(analysis.ShowDialog() == true) {
        // The game type is NoLimit unless the Omaha option is checked, which gives PotLimit. The
        // table type is Regular unless Tournament is checked.
        GameTypes gametype = GameTypes.NoLimit;
        if (analysis.rbOmaha.IsChecked == true) 
          gametype = GameTypes.PotLimit;

        TableTypes tabletype = TableTypes.Regular;
        if (analysis.rbTournament.IsChecked == true) 
          tabletype = TableTypes.Tourney;

        anal.LoadDefinition(read, analysis.GameSize, gametype, tabletype);
      }
      else {
        this.IsCancel = true;
      }
    }

    public void CancelAll () 
    {
      anal.IsClosing = true;
      anal.Terminate();
      anal = null;
    }
  }
}
