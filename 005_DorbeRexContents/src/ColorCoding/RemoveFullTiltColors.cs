/*
 * Removes colour marks from the Full Tilt notes file on a background thread. Each note from the
 * settings path gets ColourIx "0" when its text holds "[" or, with OverwriteUserColors on, lacks
 * "H[". The kept notes are copied into a fresh container that is saved over the same file, and the
 * result is true or the caught exception.
 */
using System;
using System.Linq;
using DorbeRex.Business.Synchronization;

namespace DorbeRex.Contents.ColorCoding
{
  public class RemoveFullTiltColors : System.ComponentModel.BackgroundWorker
  {
    public RemoveFullTiltColors()
      : base()
    {
      //EventHandlers for background processes
      this.WorkerReportsProgress = true;
      this.WorkerSupportsCancellation = true;
      this.DoWork += new System.ComponentModel.DoWorkEventHandler(RemoveColors);
    }

    //Changing Color Coding (Background process)
    private void RemoveColors(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      try
      {
        FullTiltNotes notes = FullTiltNotes.LoadFile(GlobalVariables.Model.Settings.FtpNotes);
        FullTiltNotes newNotes = new FullTiltNotes();
        int i = 0;
        int total = notes.NOTES.Count;
        foreach (FullTiltNotes.NOTE n in notes.NOTES)
        {
          i++;
          if (n.Text != null)
          {
            if (n.Text.Contains(@"["))
            {
              // A matching note of two characters or fewer is left out of the saved file instead
              // of being reset.
              if (n.Text.Length <= 2)
                continue;
              n.ColourIx = "0";
            }
            if (GlobalVariables.Model.Settings.OverwriteUserColors && !n.Text.Contains(@"H["))
            {
              if (n.Text.Length <= 2)
                continue;
              n.ColourIx = "0";
            }
          }
          newNotes.NOTES.Add(n);
          try
          {
            // The percent uses integer maths, so note 3 of 8 reports 37; an empty list skips the
            // loop, so total is never zero here.
            this.ReportProgress(i * 100 / total, "Processing " + n.PlayerId);
          }
          catch { }
        }
        GlobalVariables.Model.Settings.CurrentDatabaseColorCoding = "";
        newNotes.SaveFile(GlobalVariables.Model.Settings.FtpNotes);
        e.Result = true;
      }
      catch (Exception ex)
      {
        e.Result = ex;
      }
    }
  }
}
