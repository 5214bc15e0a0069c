using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DorbeRex.Business;
using RennoRio.Business;

namespace DorbeRex.Contents
{
    // The first tab of the main screen: what the definitions and tasks stand at, and the note process and colour coding.
    public partial class ucStartPage : UserControl
    {
        public CaddyModel Model { get; set; }

        public ucStartPage()
        {
            InitializeComponent();
        }

        // Opens (or brings up) the note process tab; startImmediate starts collecting at once.
        public void ProcessNotes(bool startImmediate)
        {
            var items = GlobalVariables.MainPage.documentGroup1.Items;
            var open = items.OfType<pnlNoteProcess>().FirstOrDefault();
            if (open == null)
            {
                if (Model.NoteTaker == null)
                {
                    MessageBox.Show("No database is configured yet. Run the setup wizard or set the databases in the settings first.");
                    return;
                }
                items.Add(open = GlobalVariables.NoteProcessor = new pnlNoteProcess(Model, startImmediate) { Caption = "Note Process" });
            }
            else if (startImmediate && open.noteProcess.btnStartStop.Content.ToString() != "Stop") open.noteProcess.btnStartStop_Click(this, null);
            GlobalVariables.MainPage.documentGroup1.SelectedTabIndex = items.IndexOf(open);
        }

        public void SetTaskAmount(int count)
        {
            btnTasks.Content = count == 0 ? "No pending tasks" : count + " pending tasks";
            btnTasks.IsEnabled = count > 0;
            if (Model != null)
                txtSummary.Text = Model.ActiveNoteDefinitions.Count + " active and " + Model.InactiveNoteDefinitions.Count + " inactive note definitions, " +
                    Model.ActiveColorDefinitions.Count + " colour definitions, " + Model.Databases.Count + " databases.";
        }

        public void SetColorCodingVisibility()
        {
            spColorCoding.Visibility = Model != null && (Model.Settings.StarsNotes != "" || Model.Settings.FtpNotes != "") ? Visibility.Visible : Visibility.Collapsed;
        }

        private void btnProcessNotes_Click(object sender, RoutedEventArgs e) { ProcessNotes(true); }

        private void btnTasks_Click(object sender, RoutedEventArgs e)
        {
            var items = GlobalVariables.MainPage.documentGroup1.Items;
            items.Add(new pnlPendingTasks(Model) { Caption = "New Pending Task" });
            GlobalVariables.MainPage.documentGroup1.SelectedTabIndex = items.Count - 1;
        }

        private void btnStars_Click(object sender, RoutedEventArgs e) { ColorCode(Sites.PokerStars); }

        private void btnTilt_Click(object sender, RoutedEventArgs e) { ColorCode(Sites.FullTilt); }

        void ColorCode(Sites site)
        {
            GlobalVariables.ProcessTasksNow(Model, new List<ProcessTask> { new ProcessTask(null, ProcessTaskTypes.CreateNetworkColors, true, site) });
        }
    }
}
