/*
 * Builds a support report on a background thread: it flushes the logs, writes per-database
 * statistics to SystemData.txt in the Logs folder, zips every file in that folder and copies the
 * zip to the desktop. Progress is reported at 0, 10 and 50 percent. Exceptions are not rethrown;
 * they become the worker's Result, so the completion handler must check Result for an Exception.
 * FileName holds the zip's name once the zip exists.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using RennoRio.Business;
using RennoRio.Business.Database;
using Ionic.Zip;
using System.ComponentModel;

namespace DorbeRex.Business
{
    public class SystemReportGenerator : BackgroundWorker
    {
        private CaddyModel _model;

        public string FileName { get; set; }

        public SystemReportGenerator(CaddyModel model)
        {
            _model = model;
            // ReportProgress in Worker_DoWork throws InvalidOperationException unless this is
            // true.
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
            DoWork += Worker_DoWork;
        }


        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ReportProgress(00, "Flushing Logs");
                Logger.FlushLogs(true);

                ReportProgress(10, "Getting System Data");
                string systemData = GetSystemData();
                // WriteAllText fails if the folder is missing; CreateDirectory does nothing when
                // it already exists.
                Directory.CreateDirectory(GlobalController.OutputPath + @"\Logs");
                File.WriteAllText(GlobalController.OutputPath + @"\Logs\SystemData.txt", systemData);

                ReportProgress(50, "Preparing System Report");
                // SystemData.txt must be written first so the zip picks it up with the logs.
                string zipfile = GetSystemReport();

                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                var fileinfo = new FileInfo(zipfile);
                FileName = fileinfo.Name;

                // Copy without overwrite throws IOException if the desktop already has this name,
                // e.g. a second run within the same minute; the catch below turns that into the
                // Result.
                File.Copy(zipfile, desktop + @"\" + FileName);

            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        private string GetSystemReport()
        {
            // "hh" is a 12-hour clock with no AM/PM, so 14:05 becomes "0205".
            string systemReport = _model.OutputPath + @"\" + _model.HM2LicenseKey + "_" + DateTime.Now.ToString("yyyy-MM-dd_hhmm") + "_NC" + GlobalController.DorbeRexVersion.ToString() + ".zip";
            // An older zip of the same name is removed so Save writes a fresh archive.
            if (File.Exists(systemReport))
            {
                File.Delete(systemReport);
            }

            using (var zipfile = new ZipFile())
            {
                // GetFiles throws when the folder is missing, so it is created here first.
                Directory.CreateDirectory(GlobalController.OutputPath + @"\Logs");
                foreach (string filename in Directory.GetFiles(GlobalController.OutputPath + @"\Logs"))
                {
                    zipfile.AddFile(filename);
                }
                zipfile.Save(systemReport);
            }
            return systemReport;
        }


        private string GetSystemData()
        {
            StringBuilder sb = new StringBuilder();
            // Each database has its own try, so one failure adds an "Error:" line and the loop
            // moves on to the next database.
            foreach (AbstractPostgre mClient in GlobalController.Databases)
            {
                try
                {

                    sb.AppendLine(mClient.DbName + "\t\t" + "Handcount: " + mClient.GetHandsCount());
                    sb.AppendLine("\t\t"+"Latest Hand Date: " + mClient.GetLastHandsProcessed().HoldemCash);
                    // PostgreSQL returns count(*) as bigint, hence the cast to long.
                    var numberOfPlayers = (long)mClient.ExecuteScalar("select count(*) from player");
                    sb.AppendLine("\t\t" + "NumberofPlayer: " + numberOfPlayers);
                    var numberOfNotes = (long)mClient.ExecuteScalar("select count(*) from player_notes");
                    sb.AppendLine("\t\t" + "NumberofNotes: " + numberOfNotes);

                    // An empty player table gives DBNull here, so the cast throws and lands in the
                    // catch below.
                    int maxPlayerId = (int)mClient.ExecuteScalar("select max(id) from player");
                    var tbl = mClient.GetTable("select id,name from player where id = " + maxPlayerId);
                    if (tbl.Rows.Count > 0)
                    {
                        DataRow dr = tbl.Rows[0];
                        sb.AppendLine("\t\t"+" Highest PlayerId:" + maxPlayerId + "\t Player Name:" + dr["name"].ToString());
                    }
                    // Appends the stored notes of the highest-id player, one per line.
                    var player = GlobalController.PlayerLibrary.GetPlayer(maxPlayerId, mClient);
                    foreach (var note in player.DbNotes)
                    {
                        sb.AppendLine(note.ToString());
                    }

                }
                catch (Exception ex)
                {
                    sb.AppendLine("Error: " + ex.Message);
                }

            }
            return sb.ToString();
        }

    }
}
