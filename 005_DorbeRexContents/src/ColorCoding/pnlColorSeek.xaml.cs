using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Docking;
using DorbeRex.Business;
using DorbeRex.Business.ColorCoding;
using RennoRio.Business;

namespace DorbeRex.Contents.ColorCoding
{
    // The players of the databases (every site) the chosen colour definitions fit, found by the colour coder as it goes.
    public partial class pnlColorSeek : DocumentPanel
    {
        public class FoundPlayer
        {
            public string Player { get; set; }
            public string Database { get; set; }
            public string Color { get; set; }
        }

        public ColorCoder coder;
        readonly ObservableCollection<FoundPlayer> found = new ObservableCollection<FoundPlayer>();

        public pnlColorSeek(CaddyModel model, List<ColorDefinition> colors)
        {
            InitializeComponent();
            Caption = "Seek: " + string.Join(", ", colors.ConvertAll(c => c.Description));
            gcPlayers.ItemsSource = found;
            var s = model.Settings;
            coder = new ColorCoder(colors, s.MinimumDate, s.MaximumDate, model.Databases, Sites.Current, s.ColorCodeCashGamePlayer, s.ColorCodeTournamentPlayers, "", 0,
                s.Vips, s.Blacks, s.MinimumSample, s.MaximumSample, s.ThreadCount, s.UseFilters, GlobalController.IsLogging);
            coder.playerProcessed += (o, e) => Dispatcher.BeginInvoke(new Action(() =>
            {
                if (e.ColorCode != null) found.Add(new FoundPlayer { Player = e.PlayerName, Database = e.DatabaseName, Color = e.ColorCode.Description });
                pbProgress.Value = coder.CurrentDatabasePlayers == 0 ? 0 : coder.CurrentPlayer * 100 / coder.CurrentDatabasePlayers;
                lblStatus.Content = coder.CurrentDatabaseName + ": " + found.Count + " players";
            }));
            coder.processComplete += (o, e) => Dispatcher.BeginInvoke(new Action(() => { pbProgress.Value = 100; lblStatus.Content = "Done: " + found.Count + " players"; }));
            coder.StartProcessing();
        }
    }
}
