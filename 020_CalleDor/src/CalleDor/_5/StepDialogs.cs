using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalleDor._;

namespace CalleDor._5
{
    // Step 5's query dialog: the step 8 dialog plus whether the result is saved for step 1.
    internal class frmTroubleConfig : FrmStep8Config
    {
        internal ComboBox cbMethod => ModeComboBox;
        internal bool SaveStep1 => cbMethod.SelectedIndex <= 1;
        internal bool SaveStep16Max => cbMethod.SelectedIndex == 0;
    }

    // Step 9's query dialog: the step 8 dialog plus how many opponents to list.
    internal class frmOpponentsConfig : FrmStep8Config
    {
        private readonly NumericUpDown nudOpponents = new NumericUpDown { Minimum = 1, Maximum = 100, Value = 10, Dock = DockStyle.Bottom };

        public frmOpponentsConfig()
        {
            Controls.Add(nudOpponents);
        }

        internal int NBOpponents => (int)nudOpponents.Value;
        internal DateTime dtFrom1 => ShowAll ? DateTime.MinValue : dtFrom;
        internal DateTime dtTo1 => ShowAll ? DateTime.Now : dtTo;
    }

    internal static class frmNoDataToShow
    {
        internal static void ShowNoData() => MessageBox.Show(ConfigReader.GetLabelByNb("3310"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    // First-run choice: run the complete analysis now or not.
    internal class Step1FirstRun : Form
    {
        internal bool RunCompleteAnalysis;

        public Step1FirstRun(bool firstRun)
        {
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 60);
            Button run = new Button { Text = ConfigReader.GetLabelByNb("3313"), DialogResult = DialogResult.OK, Location = new Point(12, 16), Width = 130, Visible = firstRun };
            Button close = new Button { Text = "OK", DialogResult = DialogResult.Cancel, Location = new Point(158, 16), Width = 130 };
            run.Click += (s, e) => RunCompleteAnalysis = true;
            Controls.AddRange(new Control[] { run, close });
        }
    }

    // One over-compensated stat of the step 1 summary.
    internal class OverCompensationCheckResult : Label
    {
        public OverCompensationCheckResult(Step1UserStatInfo info)
        {
            AutoSize = false;
            Size = new Size(210, 30);
            Text = info.ToString();
        }
    }

    internal class LBExporterMessage : Form
    {
        public LBExporterMessage()
        {
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = ConfigReader.GetLabelByNb("3320") });
        }
    }

    // The video and advice module list of steps 2 and 3.
    internal class AllModulesVideos : Form
    {
        private readonly CheckBox cbAll = new CheckBox { Dock = DockStyle.Top, Text = "All modules" };
        internal bool ShowAllModules => cbAll.Checked;

        public AllModulesVideos(bool byPosition, bool showAllModules, bool is6Max)
        {
            StartPosition = FormStartPosition.CenterScreen;
            cbAll.Checked = showAllModules;
            ListBox list = new ListBox { Dock = DockStyle.Fill };
            foreach (DictionaryEntryView s in (byPosition ? ConfigReader.Step3ConfigSections() : ConfigReader.Step2ConfigSections()).Cast<System.Collections.DictionaryEntry>().Select(d => new DictionaryEntryView(d)))
                list.Items.Add(s);
            list.DoubleClick += (s, e) => { if (list.SelectedItem is DictionaryEntryView v && v.Link != null) Mainf.OpenBrowser(v.Link); };
            Controls.Add(list);
            Controls.Add(cbAll);
        }

        private class DictionaryEntryView
        {
            internal readonly string Name, Link;
            internal DictionaryEntryView(System.Collections.DictionaryEntry d) { Name = d.Key.ToString(); Link = (d.Value as ConfigSection)?.AdviceHighLink; }
            public override string ToString() => Name;
        }
    }

    // The saved step 2 / step 3 history: the row merge form, whose rows go to Mainf.LHfile.
    internal partial class LeakHistory : RowMergeTool.RowMergeForm
    {
        internal static CultureInfo HistoryOperationsCulture = GetAppCulture();
        internal DataGridView dgLeakHistory => mainGrid;

        public LeakHistory()
        {
            SetGrids(true, new DataGridView());
        }

        internal void Init(bool isVPIP, DataGridView otherGrid) => SetGrids(isVPIP, otherGrid);
        internal void SaveHistory() => SaveRowsToFile();
        internal void HideShowGraphButton() => HideImportButton();
    }
}
