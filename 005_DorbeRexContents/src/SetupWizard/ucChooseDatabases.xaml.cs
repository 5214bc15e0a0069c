/*
 * Lists the Postgres databases on the configured server as a wizard page, filtered to the current
 * application mode, and on proceeding makes sure each database the user marked active is
 * configured before saving their names back to the settings. BindDatabases runs once from the
 * constructor and fills lbDatabases, and IsCanProceed reads that same list back.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using RennoRio.Business;
using RennoRio.Business.Database;
using RennoRio.Controls;

namespace DorbeRex.Contents.SetupWizard
{
    /// <summary>
    /// Interaction logic for ucChooseDatabases.xaml
    /// </summary>
    public partial class ucChooseDatabases : BaseWizardPanel
    {
        public ucChooseDatabases()
        {
            InitializeComponent();
            BindDatabases();
        }

        private void BindDatabases()
        {
            // Settings.DBName holds database names joined by semicolons, the same form
            // IsCanProceed writes.
            string[] dbNames = GlobalVariables.Model.Settings.DBName.Split(';');
            List<AbstractPostgre> dbs = AbstractPostgre.GetDatabases(GlobalVariables.Model.Settings.ServerName,
                                                        GlobalVariables.Model.Settings.PortNumber,
                                                        GlobalVariables.Model.Settings.Username,
                                                        Security.DecryptString(GlobalVariables.Model.Settings.Password));

            List<AbstractPostgre> wrapper = new List<AbstractPostgre>();
            // In HM2 mode only Hm2Postgre entries survive and in PT4 mode only Pt4Postgre ones;
            // any other mode keeps every type.
            foreach (AbstractPostgre db in dbs)
            {
                //check application mode and only get the databases for it
                if (GlobalController.ApplicationMode == ApplicationMode.HoldemManager2 && db.GetType() != typeof(Hm2Postgre))
                    continue;
                if (GlobalController.ApplicationMode == ApplicationMode.Pokertracker4 && db.GetType() != typeof(Pt4Postgre))
                    continue;

                foreach (string s in dbNames)
                {
                    if (s == db.Name)
                    {
                        break;
                    }
                }

                string version = "";

                if (db is Pt3Postgre)
                    version = "PT3";
                else if (db is Pt4Postgre)
                    version = "PT4";
                else if (db is Hm2Postgre)
                    version = "HM2";

                // The label gains a type suffix, so a PT4 database named Stats shows as Stats
                // (PT4); a type outside the three checked gets an empty pair of parentheses.
                db.FriendlyDbName = db.FriendlyDbName + " (" + version + ")";
                wrapper.Add(db);
            }
            this.lbDatabases.ItemsSource = wrapper;
        }


        public override bool IsCanProceed()
        {
            string writer = "";
            // The cast holds because BindDatabases binds a List<AbstractPostgre>.
            List<AbstractPostgre> items = (List<AbstractPostgre>)this.lbDatabases.ItemsSource;

            string serverName = GlobalVariables.Model.Settings.ServerName;
            int portNumber = GlobalVariables.Model.Settings.PortNumber;
            string username = GlobalVariables.Model.Settings.Username;
            string password = Security.DecryptString(GlobalVariables.Model.Settings.Password);

            foreach (AbstractPostgre db in items.Where(c => c.IsActive))
            {
                string dbName = db.DbName;
                try
                {
                    // Only databases not yet configured are set up, so repeating this step skips
                    // those already done.
                    if (!AbstractPostgre.IsDBConfigured(serverName, portNumber, username, password, dbName))
                        AbstractPostgre.ConfigureDatabase(dbName, serverName, portNumber, username, password);

                    // Names accumulate with a trailing separator, so active databases a and b give
                    // a;b;.
                    writer += dbName + ";";
                }
                catch (Exception myEx)
                {
                    // The first failure logs the error, shows a dialog and stops the page;
                    // databases configured earlier in the loop stay configured, but the settings
                    // are not changed.
                    Logger.WriteError(myEx.Message + "\r\n" + myEx.StackTrace + "\r\n" + myEx.ToString());
                    ErrorHandler error = new ErrorHandler(false, myEx, "Setup Wizard Exception");
                    error.ShowDialog();
                    return false;
                }
            }

            // An empty string means no database was active.
            if (writer == "")
            {
                MessageBox.Show("Please Select A Database");
                return false;
            }

            // The new list replaces the stored one completely and is saved before the wizard may
            // move on.
            GlobalVariables.Model.Settings.DBName = writer;
            GlobalVariables.Model.Settings.Save();

            return true;
        }
    }
}
