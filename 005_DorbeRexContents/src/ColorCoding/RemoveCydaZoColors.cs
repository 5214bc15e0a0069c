using System;
using System.Linq;
using DorbeRex.Business.Synchronization;

namespace DorbeRex.Contents.ColorCoding
{
  /// <summary>
  /// Background worker that clears player classes in the CydaZo notes file; the result is true or
  /// the caught exception.
  /// </summary>
  public class RemoveCydaZoColors : System.ComponentModel.BackgroundWorker
  {
    public RemoveCydaZoColors()
      : base()
    {
      //EventHandlers for background processes
      this.WorkerReportsProgress = true;
      this.DoWork += new System.ComponentModel.DoWorkEventHandler(RemoveColors);
      this.WorkerSupportsCancellation = true;
    }

    //Update CydaZo Color Coding
    private void RemoveColors(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      try
      {
        CydaZoNotes notes = CydaZoNotes.LoadFile(GlobalVariables.Model.Settings.CydaZoNotes);
        CydaZoNotes newNotes = new CydaZoNotes();
        int total = notes.Players.Count;
        int i = 0;
        // Players skipped by continue are not added to newNotes and so are removed on save.
        foreach (CydaZoPlayer p in notes.Players)
        {
          i++;
          if (p.Notes != null)
          {
            // A "J[" mark in the notes marks an automatic colour here.
            if (p.Notes.Contains("J["))
            {
              if (p.Notes == "")
                continue;
              p.Class = "";
            }
            // With overwrite on, any player whose notes lack "J[" loses its class.
            if (GlobalVariables.Model.Settings.OverwriteUserColors && !p.Notes.Contains("J["))
            {
              if (p.Notes == "")
                continue;
              p.Class = "";
            }
          }
          // Progress e.g. 5 of 20 players gives 25; unlike Full Tilt, a reporting error aborts the
          // whole run.
          this.ReportProgress(i * 100 / total, "Processing " + p.Name);
          newNotes.Players.Add(p);
        }
        GlobalVariables.Model.Settings.CurrentDatabaseColorCoding = "";
        newNotes.SaveFile(GlobalVariables.Model.Settings.CydaZoNotes);
        e.Result = true;
      }
      catch (Exception ex)
      {
        e.Result = ex;
      }
    }
  }
}
