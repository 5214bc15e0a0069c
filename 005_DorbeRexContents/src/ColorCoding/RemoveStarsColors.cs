/*
 * Rewrites the configured PokerStars notes file so that selected notes lose their colour label. It
 * copies the file's labels into a new notes object, then walks each note, setting its label to
 * "0", keeping it unchanged or dropping it. It reports progress for each kept note, clears the
 * current colour-coding setting and saves to the same path. e.Result is true on success and holds
 * the caught exception otherwise.
 */
using System;
using System.Linq;
using System.ComponentModel;
using DorbeRex.Business.Synchronization;
using DorbeRex.Business;
using DevExpress.Xpf.Core;

namespace DorbeRex.Contents.ColorCoding
{
    class RemoveStarsColors : BackgroundWorker
    {
        public RemoveStarsColors()
        {
            this.WorkerReportsProgress = true;
            this.DoWork += new DoWorkEventHandler(ApplicationLoader_DoWork);
            this.WorkerSupportsCancellation = true;
        }

        void ApplicationLoader_DoWork(object sender, DoWorkEventArgs e)
        {
                    try
            {
                PokerStarsNotes notes = PokerStarsNotes.LoadFile(GlobalVariables.Model.Settings.StarsNotes);
                PokerStarsNotes newNotes = new PokerStarsNotes();
                newNotes.labels = notes.labels;
                int count = notes.znotes.Count;
                int index = 0;
                foreach (var colorNote in notes.znotes)
                {
                    index++;
                    if (colorNote.Note != null)
                    {
                        if (colorNote.Note.Contains("®") || colorNote.update == "1313145215")
                        {
                            // An empty note that matches the marker test is skipped with continue,
                            // so it is never reported or copied and is missing from the saved
                            // file.
                            if (colorNote.Note.Length > 0)
                                colorNote.label = "0";
                            else 
                                continue;
                        }
                        // With OverwriteUserColors on, a note without an underscore is also
                        // cleared, but one of two characters or fewer is dropped instead.
                        if (GlobalVariables.Model.Settings.OverwriteUserColors && (!colorNote.Note.Contains("_")))
                        {
                            if (colorNote.Note.Length > 2)
                                colorNote.label = "0";
                            else
                                continue;
                        }
                    }
                    // count is at least 1 whenever the loop body runs, so there is no division by
                    // zero; the 3rd of 4 notes reports 75.
                    ReportProgress(index * 100 / count, "cleared color for " + colorNote.player);
                    newNotes.znotes.Add(colorNote);
                }
                GlobalVariables.Model.Settings.CurrentDatabaseColorCoding = "";
                newNotes.SaveFile(GlobalVariables.Model.Settings.StarsNotes, false);
                e.Result = true;
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }
    }
}
