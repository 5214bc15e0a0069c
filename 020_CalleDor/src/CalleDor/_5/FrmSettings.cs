using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CalleDor._5
{
    public class FrmSettings : Form
    {
        protected readonly CheckBox cbTooltips = new CheckBox { Text = "Tooltips", Location = new Point(12, 12), AutoSize = true };
        protected readonly CheckBox cbBB100 = new CheckBox { Text = "bb/100", Location = new Point(12, 38), AutoSize = true };
        protected readonly ComboBox cbLanguage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 64), Width = 200 };
        protected readonly ComboBox cbStake = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 92), Width = 200 };

        public FrmSettings() : this(true, true, null, new List<string>()) { }

        public FrmSettings(bool tooltipOn, bool showBB100, string selectedStakeName, List<string> stakeNames)
        {
            Text = "Settings";
            ClientSize = new Size(230, 160);
            StartPosition = FormStartPosition.CenterParent;
            cbTooltips.Checked = tooltipOn;
            cbBB100.Checked = showBB100;
            cbLanguage.Items.AddRange(ConfigReader.GetAllLanguages());
            cbLanguage.SelectedIndex = ConfigReader.GetLanguageIndex(ConfigReader.CurrentLanguage);
            cbStake.Items.AddRange(stakeNames.ToArray());
            cbStake.SelectedItem = selectedStakeName;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(12, 124) };
            Controls.AddRange(new Control[] { cbTooltips, cbBB100, cbLanguage, cbStake, ok });
            AcceptButton = ok;
        }

        public bool TooltipOn => cbTooltips.Checked;
        public bool ShowBB100 => cbBB100.Checked;
        public Translations.Languages SelectedLanguage => ConfigReader.GetLanguageByIndex(cbLanguage.SelectedIndex);
        public string SelectedStakeName => cbStake.SelectedItem as string ?? "Overall";
        internal string StateText() => (TooltipOn ? "Tooltips on" : "Tooltips off") + ", " + (ShowBB100 ? "bb/100" : "$") + ", " + cbLanguage.Text + ", " + SelectedStakeName;
    }

    public class FrmDefaultSettings : Form
    {
        private readonly RadioButton rb6Max = new RadioButton { Text = "6-max", Checked = true, Location = new Point(12, 12), AutoSize = true };
        private readonly RadioButton rbFR = new RadioButton { Text = "Full ring", Location = new Point(100, 12), AutoSize = true };
        private readonly CheckBox cbBB100 = new CheckBox { Text = "bb/100", Checked = true, Location = new Point(12, 40), AutoSize = true };

        public FrmDefaultSettings()
        {
            Text = "Settings";
            ClientSize = new Size(220, 110);
            StartPosition = FormStartPosition.CenterScreen;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(12, 72) };
            Controls.AddRange(new Control[] { rb6Max, rbFR, cbBB100, ok });
            AcceptButton = ok;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            CurrentSettings.SaveAppSettings();
        }

        internal LBSettings CurrentSettings => new LBSettings { GameType6Max = rb6Max.Checked, ResultViewBB100 = cbBB100.Checked, Language = ConfigReader.CurrentLanguage };
        internal LBSettings Settings => CurrentSettings;
    }
}
