/*
 * Runs color coding of players as a background job and writes the results into a notes file.
 * DoWork checks the settings, waits for authentication and builds a ColorCoder from the active
 * color definitions. It starts the coder, then polls every 100 ms until the flag
 * _processingComplete is set or cancellation is requested. The coder's per-player events update
 * the shared notes under a lock, store a resume point now and then, and report progress. Its
 * completion event clears the resume point, saves the file and sets the flag that ends the wait.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RennoRio.Business;
using DorbeRex.Business;
using DorbeRex.Business.ColorCoding;
using DorbeRex.Business.Synchronization;

namespace DorbeRex.Contents.ColorCoding
{
  /// <summary>
  /// A caller must start the job with RunWorkerAsync; its RunWorkerCompleted handler finds any
  /// failure in e.Result.
  /// </summary>
  public class CreateCydaZoColors : BackgroundWorker
  {
    /// <summary>
    /// Set by the completion handler, or by the progress handler after an error; the wait loop in
    /// DoWork polls it.
    /// </summary>
    private bool _processingComplete;
    private ColorCoder _colorCoder;
    /// <summary>
    /// Serialises lookups and edits of the notes' player list inside the progress handler.
    /// </summary>
    private Object _lockObject = new Object();

    private CydaZoNotes _cydaZoNotes;
    /// <summary>
    /// Error caught in an event handler, handed back as the DoWork result.
    /// </summary>
    private Exception _exception;

    private int scale = 1;

    private CaddyModel _model;

    #region Constructor

    public CreateCydaZoColors(CaddyModel model)
    {
      this._model = model;
      WorkerReportsProgress = true;
      WorkerSupportsCancellation = true;
      // Only DoWork is wired here; progress and completion come from the ColorCoder events
      // attached inside DoWork.
      DoWork += bwCreateColorCode_DoWork;
    }
    #endregion 

    #region bwCreateColorCode_DoWork
    private void bwCreateColorCode_DoWork(object sender, DoWorkEventArgs e)
    {
      try
      {
        if (!File.Exists(_model.Settings.CydaZoNotes))
        {
          throw new NonFatalException("Invalid CydaZo Notes location : " + _model.Settings.CydaZoNotes + ". Please make sure that the file exists and the path is valid in the settings tab.");
        }

        if (!(_model.Settings.ColorCodeCashGamePlayer || _model.Settings.ColorCodeTournamentPlayers))
        {
          throw new NonFatalException("No color codes selected. Select at least one of the above options in the settings tab.");
        }

        // If the application starts closing, the wait ends early and the authorization check below
        // still runs.
        while (!GameCoordinator.IsAuthenticationComplete && !GlobalController.IsApplicationClosing)
        {
          Thread.Sleep(100);
        }

        if (!(GlobalController.IsHoldemAuthorized || GlobalController.IsOmahaAuthorized))
        {
          throw new NonFatalException("One or both of the Hold'em or Omaha modules is not authorized. This feature requires an authorization to function.");
        }

        // Keeps definitions that are not exempt, not inactive and have an index of 0 or more,
        // highest priority first; priorities 5, 2 and 9 come out as 9, 5, 2.
        var colors = GlobalVariables.Model.ColorManager.Definitions.Where(c => !c.IsExemptForColorCoding && !c.IsInactive && c.CydaZoColorIndex >= 0).OrderByDescending(c => c.Priority).ToList();

        Logger.WriteLog("Color Code Count : " + colors.Count);
        if (colors.Count == 0)
        {
          throw new NonFatalException("Please enable at least one color code in the color code tab to use this feature.");
        }

        // With filters off the range is 2000-01-01 to DateTime.MaxValue; if reading the filter
        // dates fails, these defaults stay.
        var dateMax = DateTime.MaxValue;
        var dateMin = new DateTime(2000, 1, 1);

        try
        {
          if (_model.Settings.UseFilters)
          {
            dateMax = _model.Settings.MaximumDate;
            dateMin = _model.Settings.MinimumDate;
          }
        }
        catch
        {
        }

        Logger.WriteLog("Create CydaZo classes from database color codes.");

        _cydaZoNotes = CydaZoNotes.LoadFile(_model.Settings.CydaZoNotes);

        Logger.WriteLog("Cydazo color coding database count is : " + _model.Databases.Count);

        var startPlayer = 0;
        var dbase = "";

        // A non-empty database name means an earlier run stopped early, so coding resumes from the
        // stored player.
        if (_model.Settings.CurrentDatabaseColorCoding != "")
        {
          startPlayer = _model.Settings.LastPlayerColorCoded;
          dbase = _model.Settings.CurrentDatabaseColorCoding;
        }

        _colorCoder = new ColorCoder(colors, dateMin, dateMax, _model.Databases, Sites.Poker888, _model.Settings.ColorCodeCashGamePlayer, _model.Settings.ColorCodeTournamentPlayers, dbase, startPlayer, _model.Settings.Vips, _model.Settings.Blacks, _model.Settings.MinimumSample, _model.Settings.MaximumSample, _model.Settings.ThreadCount, _model.Settings.UseFilters, GlobalController.IsLogging);

        // Handlers are attached before StartProcessing so that the first events are not lost.
        _colorCoder.playerProcessed += bwColorCode_ProgressReported;
        _colorCoder.processComplete += bwColorCode_WorkerCompleted;

        _colorCoder.StartProcessing();

        //  While the processing (threads) complete or tick until the user hits cancel at which point stop and save cydazo color file.

        while (!_processingComplete)
        {
          Thread.Sleep(100);
          // Cancellation only breaks the loop; _processingComplete stays false and the completion
          // handler's save does not run here.
          if (CancellationPending || GlobalVariables.IsApplicationShuttingDown)
          {
            //  Save the cydazo classes before exit.

            if (_cydaZoNotes != null)
            {
              if (MessageBox.Show("This operation has not completed. Save the current color classifications?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
              {
                _cydaZoNotes.SaveFile(_model.Settings.CydaZoNotes);
              }
            }
            // Stopped after the optional save, so the notes saved reflect the players coded so
            // far.
            _colorCoder.StopProcessing();
            break;
          }
        }

        if (_exception != null)
        {
          e.Result = _exception;
        }
      }
      catch (Exception ex)
      {
        // Any failure clears the resume point, so the next run starts from the first player.
        Logger.WriteLog("ERROR in method : DoWork : " + ex.StackTrace);
        Logger.WriteError("ERROR : " + ex.StackTrace);
        e.Result = ex;
        _model.Settings.CurrentDatabaseColorCoding = "";
        _model.Settings.LastPlayerColorCoded = 0;
        _model.Settings.Save();
      }
    }
    #endregion

    #region bwColorCode_ProgressReported
    /// <summary>
    /// Handles one coded player: logs it, may store a resume point, merges the color into the notes
    /// and reports overall progress.
    /// </summary>
    private void bwColorCode_ProgressReported(object sender, ColorCodeArgs e)
    {
      try
      {
        var color = "Null Color ";

        if (e.ColorCode != null)
        {
          color = e.ColorCode.Description;
        }

        Logger.WriteLog("Player Color Coded : " + e.PlayerName + " : " + color);

        // The resume point is stored only for player IDs divisible by 50, such as 50 or 100, so a
        // resumed run can repeat up to 49 players.
        if (e.PlayerID % 50 == 0)
        {
          try
          {
            _model.Settings.CurrentDatabaseColorCoding = e.DatabaseName;
            _model.Settings.LastPlayerColorCoded = e.PlayerID;
            _model.Settings.Save();
          }
          catch
          {
          }
        }

        if (e.ColorCode != null)
        {
          lock (_lockObject)
          {
            // Players are matched by exact name; only the first match is changed.
            if (_cydaZoNotes.Players.Where(p => p.Name == e.PlayerName).Count() > 0)
            {
              var player = _cydaZoNotes.Players.First(p => p.Name == e.PlayerName);

              //  Only store new tags on players where TimeStamp == "".

              if (player.TimeStamp == "")
              {
                player.Class = e.ColorCode.CydaZoColorIndex.ToString();
              }

              //  If the user has selected to overwrite existing colors then overwrite.

              else
              {
                //  If the user manually entered a color that didn't result from a previous coding, they may have entered data
                //  in the notes field like <date> Manual entry. 
                //  Otherwise, the field would have been blank.
                //  Only overwrite if the user has written a manual note sequence.

                if (_model.Settings.OverwriteUserColors)
                {
                  // A null Notes field also blocks the overwrite; clearing TimeStamp lets later
                  // runs update this player freely.
                  if ((player.Notes != null) && (!player.Notes.Contains("Manual entry")))
                  {
                    player.Class = e.ColorCode.CydaZoColorIndex.ToString();
                    player.TimeStamp = "";
                  }
                }
              }
            }
            else
            {
              //  Player wasn't found in the cydazo notes so add a new entry.

              var player = new CydaZoPlayer();

              player.Name = e.PlayerName;
              player.Class = e.ColorCode.CydaZoColorIndex.ToString();
              // New entries get a non-empty TimeStamp, so a later run changes them only when
              // overwriting is on.
              player.TimeStamp = "<Color Coded>";
              player.Notes = "";
              
              _cydaZoNotes.Players.Add(player);
            }
          }
        }

        var percentFinished = 0;

        if (_colorCoder.CurrentDatabasePlayers > 0)
        {
          // Percent within the current database: player 30 of 120 gives 25.
          percentFinished = (_colorCoder.CurrentPlayer * 100) / _colorCoder.CurrentDatabasePlayers;
        }

        //  If there's more than one database then divide the current database estimate by the count of
        //  color coding databases and add the share of the databases already processed.
        //  Each database is treated as roughly equal in size.
      
        if (_model.Databases.Count > 1)
        {
          // Integer division, assuming equal-sized databases: with 3 databases, the second one
          // (index 1) at 25% gives 25/3 = 8, plus 100/3 = 33, so 41.
          percentFinished /= _model.Databases.Count;

          percentFinished += ((_colorCoder.CurrentDatabase * 100) / _model.Databases.Count);
        }

        try
        {
          // Any exception from ReportProgress is ignored so that progress reporting cannot stop
          // coding.
          ReportProgress(percentFinished, "Coding Database Players - " + e.PlayerName + " - " + _colorCoder.CurrentDatabaseName);
        }
        catch
        {
        }
      }
      catch (Exception ex)
      {
        Logger.WriteLog("ERROR in method : bwColorCode_ProgressReported : " + ex.Message);
        Logger.WriteError("ERROR in method : bwColorCode_ProgressReported : " + ex.Message);
        // Clears the resume point, then records the error and sets the flag so the DoWork wait
        // loop exits.
        _model.Settings.CurrentDatabaseColorCoding = "";
        _model.Settings.LastPlayerColorCoded = 0;
        _model.Settings.Save();
         
        //  Exit the waiting loop.

        _exception = ex;
        _processingComplete = true;
      }
    }
    #endregion

    #region bwColorCode_WorkerCompleted
    private void bwColorCode_WorkerCompleted(object sender, EventArgs e)
    {
      // Set before saving, so the wait loop ends even if the save below throws.
      _processingComplete = true;

      try
      {
        // The run finished, so the resume point is cleared before the notes file is written.
        _model.Settings.CurrentDatabaseColorCoding = "";
        _model.Settings.LastPlayerColorCoded = 0;
        _model.Settings.Save();

        _cydaZoNotes.SaveFile(_model.Settings.CydaZoNotes);
        try
        {
          ReportProgress(100, "Process Complete.");
        }
        catch
        {
        }

      }
      catch (Exception ex)
      {
        Logger.WriteLog("ERROR in method : bwColorCode_WorkerCompleted : " + ex.Message);
        Logger.WriteError("ERROR in method : bwColorCode_WorkerCompleted : " + ex.Message);
        _model.Settings.CurrentDatabaseColorCoding = "";
        _model.Settings.LastPlayerColorCoded = 0;
        _model.Settings.Save();
        
        // Stored so DoWork can return it as the result once its loop ends.
        _exception = ex;
      }
    }
    #endregion
  }
}
