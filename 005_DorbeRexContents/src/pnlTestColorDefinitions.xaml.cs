using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using DevExpress.Xpf.Docking;
using DorbeRex.Business;
using RennoRio.Business;

namespace DorbeRex.Contents
{
    // Whether a player's statistics meet each of the chosen colour definitions, and why.
    public partial class pnlTestColorDefinitions : DocumentPanel
    {
        readonly List<ColorDefinition> colors;
        readonly CaddyModel model;
        readonly AutoCompleteManager complete;

        public pnlTestColorDefinitions(List<ColorDefinition> colors, CaddyModel model)
        {
            InitializeComponent();
            this.colors = colors;
            this.model = model;
            complete = new AutoCompleteManager(txtPlayerName, false) { DataProvider = new AbstractGreDataProvider(model.Databases) };
        }

        private void btnTest_Click(object sender, RoutedEventArgs e)
        {
            var text = txtPlayerName.Text.Trim();
            int open = text.LastIndexOf('(');
            if (open < 0 || model.Databases.Count == 0)
            {
                MessageBox.Show("Type the player as 'name (site)'.");
                return;
            }
            var site = (Sites)Enum.Parse(typeof(Sites), text.Substring(open + 1).TrimEnd(')'), true);
            var player = GlobalController.PlayerLibrary.GetPlayer(text.Substring(0, open).Trim(), site, model.Databases[0]);
            if (player == null)
            {
                txtResults.Text = "Player not found.";
                return;
            }
            var stats = CacheManager.GetPlayerStats(player, model.Databases, site);
            var sb = new StringBuilder();
            foreach (var c in colors)
                foreach (var s in stats.DefaultIfEmpty())
                {
                    bool ok = c.IsStatsMeetCriteria(player.Name, site, s, model.Databases, false, out string why);
                    sb.AppendLine(c.Description + (s == null ? "" : " (" + s.GameType + " " + s.GameSize + (s.IsTournament ? " tournament" : " cash") + ")") + ": " + (ok ? "yes" : "no") + " " + why);
                }
            txtResults.Text = sb.ToString();
        }
    }
}
