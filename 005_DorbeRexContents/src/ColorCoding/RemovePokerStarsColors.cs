/*
 * Clears player labels in the PokerStars notes file on a background thread. A note loses its label
 * when its text holds "[" or its update is ".", or, with OverwriteUserColors on, when it lacks
 * "S[". The kept notes go into a new container saved back to the same path, and the result is true
 * or the caught exception.
 */
using System;
using System.Linq;
using DorbeRex.Business.Synchronization;

namespace DorbeRex.Contents.ColorCoding
{
  class RemovePokerStarsColors : System.ComponentModel.BackgroundWorker
  {
    public RemovePokerStarsColors()
      : base()
    {
      //EventHandlers for background processes
      this.WorkerReportsProgress = true;
      this.DoWork += new System.ComponentModel.DoWorkEventHandler(RemoveColors);
      this.WorkerSupportsCancellation = true;
    }

    //Changing Color Coding
    private void RemoveColors(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      try
      {
        PokerStarsNotes notes = PokerStarsNotes.LoadFile(DorbeRex.Contents.GlobalVariables.Model.Settings.StarsNotes);
        PokerStarsNotes newNotes = new PokerStarsNotes();
        // The label definitions carry over unchanged; only each note's own label is cleared.
        newNotes.labels = notes.labels;
        int total = notes.znotes.Count;
        int i = 0;
        foreach (PokerStarsNotes.note n in notes.znotes)
        {
          i++;
          if (n.Note != null)
          {
            if (n.Note.Contains(@"[") || n.update == ".")
            {
              // An empty note whose update is "." reaches this check and is left out of the saved
              // file.
              if (n.Note.Length <= 0)
                continue;
              n.label = "";
            }
            if (DorbeRex.Contents.GlobalVariables.Model.Settings.OverwriteUserColors && !n.Note.Contains("S["))
            {
              if (n.Note.Length <= 2)
                continue;
              n.label = "";
            }
          }
          this.ReportProgress(i * 100 / total, "Processing " + n.player);
          newNotes.znotes.Add(n);
        }
        // The setting is cleared before the save, so a failed save still leaves it empty.
        DorbeRex.Contents.GlobalVariables.Model.Settings.CurrentDatabaseColorCoding = "";
        newNotes.SaveFile(DorbeRex.Contents.GlobalVariables.Model.Settings.StarsNotes, false);
        e.Result = true;
      }
      catch (Exception ex)
      {
        e.Result = ex;
      }
    }
  }
}
