using System;
using System.IO;
using System.Media;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._;

namespace CalleDor._5
{
    internal static class CurrencyHelper
    {
        internal static string Hm2CurrencyTypeToString(object currency)
        {
            switch (currency.ToString())
            {
                case "EUR": return "€";
                case "GBP": return "£";
                default: return "$";
            }
        }
    }

    // Registered editions without Pro are limited to stakes below a 51-cent big blind, as the opponent query is.
    internal static class HandProFilter
    {
        internal static bool IsSutisfiedForProOrTrial(IHM2PlayerHand hand) => !(GlobalClass.Registered && !GlobalClass.IsPro) || hand.HandBigBlindSize < 0.51m;
    }
}

namespace CalleDor._
{
    using CalleDor._5;
    // Reference figures of the step 7 filters (bb/100, VPIP, PFR, 3-bet, unused, flop win rate per filter), read from
    // StatisticsTables.txt beside the program when it is there.
    internal static class StatisticsTables
    {
        internal static float[,] SixMaxTable = new float[52, 6], FullRingTable = new float[52, 6];

        internal static void Load()
        {
            string path = Path.Combine(GlobalClass.AppPath, "StatisticsTables.txt");
            if (!File.Exists(path)) return;
            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length && i < 104; i++)
            {
                string[] v = lines[i].Split(',');
                for (int j = 0; j < 6 && j < v.Length; j++)
                    (i < 52 ? SixMaxTable : FullRingTable)[i % 52, j] = float.Parse(v[j], System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        // Plays the start or end sound; false when its file is missing.
        internal static bool Export(bool start)
        {
            string path = Path.Combine(Environment.CurrentDirectory, (start ? "start" : "end") + ".wav");
            if (!File.Exists(path)) return false;
            try { new SoundPlayer(path).Play(); } catch (Exception ex) { Logger.Log(ex.Message); }
            return true;
        }
    }

    // Drops the temporary registration copies a crashed run can leave beside the program.
    internal static class TrialCleanup
    {
        internal static void RemoveStaleFlags()
        {
            if (File.Exists(GlobalClass.RegFileCRename)) File.Delete(GlobalClass.RegFileCRename);
        }

        internal static void RemoveStaleMarkers()
        {
            if (File.Exists(GlobalClass.RegFileC) && File.Exists(GlobalClass.RegFile)) File.Delete(GlobalClass.RegFileC);
        }
    }

    internal static class MainControlRegistry
    {
        internal static Mainf Current;
    }

    internal class SettingsForm : FrmSettings
    {
        public SettingsForm() { }
        public SettingsForm(bool tooltipOn, bool showBB100, string stake, System.Collections.Generic.List<string> stakes) : base(tooltipOn, showBB100, stake, stakes) { }
        internal bool ShowTooltips => TooltipOn;
        internal bool ResultViewBB100 => ShowBB100;
        internal Translations.Languages Language => SelectedLanguage;
        internal string SelectedStake => SelectedStakeName;
    }

    // Mail to support: the user's name, mail and message.
    internal class SupportMailForm : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.TextBox nameTextBox = new System.Windows.Forms.TextBox { Dock = System.Windows.Forms.DockStyle.Top };
        internal System.Windows.Forms.TextBox mailTextBox = new System.Windows.Forms.TextBox { Dock = System.Windows.Forms.DockStyle.Top };
        internal System.Windows.Forms.TextBox messageTextBox = new System.Windows.Forms.TextBox { Dock = System.Windows.Forms.DockStyle.Fill, Multiline = true };

        public SupportMailForm()
        {
            System.Windows.Forms.Button ok = new System.Windows.Forms.Button { Text = "OK", DialogResult = System.Windows.Forms.DialogResult.OK, Dock = System.Windows.Forms.DockStyle.Bottom };
            Controls.AddRange(new System.Windows.Forms.Control[] { messageTextBox, mailTextBox, nameTextBox, ok });
        }
    }
}
