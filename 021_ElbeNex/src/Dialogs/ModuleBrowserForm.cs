/*
 * Builds a dialog that lists modules as clickable buttons in two columns, gathered from the stored
 * settings. The constructor runs InitializeComponent first, so the designer controls exist. It
 * then sets the mode button's caption and calls LoadModules, which gets each column's sorted
 * key/title pairs from GetModules and hands them to AddModuleButtons. Each button carries its
 * module key in Tag, and a click passes that key to ElbeNex.Mainf.ShowNote. The mode button only
 * flips advancedMode and its caption; the module lists are not rebuilt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Dialogs
{
    partial class ModuleBrowserForm : Form
    {
        private Boolean extraOption;
        internal Boolean advancedMode;

        /// <summary>
        /// advanced is applied only after InitializeComponent, because doButtonText writes to
        /// modeButton, which does not exist before then; limited goes on to LoadModules.
        /// </summary>
        public ModuleBrowserForm(Boolean limited, Boolean advanced, Boolean extra)
        {
            advancedMode = false;
            components = null;

            extraOption = extra;
            InitializeComponent();

            advancedMode = advanced;
            doButtonText();
            LoadModules(limited);
        }

        /// <summary>
        /// Picks one of two caption strings for modeButton from advancedMode; runs at construction
        /// and after each toggle.
        /// </summary>
        private void doButtonText()
        {
            if (advancedMode)
            {
                modeButton.Text = StringTable.StringTable.n6IpLpbJd(4162);
            }
            else
            {
                modeButton.Text = StringTable.StringTable.n6IpLpbJd(4256);
            }
        }

        /// <summary>
        /// Returns [key, title] pairs for one column: firstGroup true selects the left column's
        /// entries, false the right's. Keys are unique and the first entry seen for a key wins, so
        /// entries from the first settings pass take precedence over the second.
        /// </summary>
        private List<string[]> GetModules(Boolean firstGroup, Boolean restricted)
        {
            Hashtable modules = new Hashtable();
            // Two passes: the first loads settings with true and treats every entry as restricted,
            // the second loads with false and does not.
            for (int index = 0; index <= 1; index++)
            {
                Hashtable settings = SettingsStore.SettingsLoader.LoadSettings(index == 0);
                restricted = index == 0;
                foreach (string key in settings.Keys)
                {
                    Mail.SeriesData series = (Mail.SeriesData)settings[key];
                    // An entry is considered when the app is active, on the restricted pass, or
                    // when its ModelName is one of the dashboard column names.
                    if (Activation2.AppState.GetIsActive() || restricted || ChartDashboard.ChartDashboardControl.ColumnNames.Contains(series.ModelName))
                    {
                        if (restricted)
                        {
                            // The prefix is ModelName up to the first occurrence of a separator
                            // string; a ModelName without it makes IndexOf return -1 and Substring
                            // throw.
                            string prefix = series.ModelName.Substring(0, series.ModelName.IndexOf(StringTable.StringTable.n6IpLpbJd(4348)));
                            // Outside active mode, a restricted entry survives only if its prefix
                            // is listed in CrxatAn5N and its lowercased ModelName contains one of
                            // two marker strings.
                            if (!(Activation2.AppState.GetIsActive() || !restricted || App.Shared.CertificateControl.CrxatAn5N.Contains(prefix) && (series.ModelName.ToLower().Contains(StringTable.StringTable.n6IpLpbJd(4356)) || series.ModelName.ToLower().Contains(StringTable.StringTable.n6IpLpbJd(4382)))))
                            {
                                continue;
                            }
                        }

                        // With firstGroup true the lowercased FooterText must end with one suffix;
                        // with false it must not end with another. In both cases a blank
                        // FooterText or ReportHeader drops the pair; FooterText becomes the key
                        // and ReportHeader the title.
                        if (!((!firstGroup || !series.FooterText.ToLower().EndsWith(StringTable.StringTable.n6IpLpbJd(4404))) && (firstGroup || series.FooterText.ToLower().EndsWith(StringTable.StringTable.n6IpLpbJd(4416))) || series.FooterText.Trim().Equals("") || series.ReportHeader.Trim().Equals("")))
                        {
                            if (!modules.ContainsKey(series.FooterText))
                            {
                                modules.Add(series.FooterText, series.ReportHeader);
                            }
                        }

                        // Same rule for the NoteText/LabelFormat pair, so one series can add up to
                        // two modules.
                        if (!((!firstGroup || !series.NoteText.ToLower().EndsWith(StringTable.StringTable.n6IpLpbJd(4428))) && (firstGroup || series.NoteText.ToLower().EndsWith(StringTable.StringTable.n6IpLpbJd(4440))) || series.NoteText.Trim().Equals("") || series.LabelFormat.Trim().Equals("")))
                        {
                            if (!modules.ContainsKey(series.NoteText))
                            {
                                modules.Add(series.NoteText, series.LabelFormat);
                            }
                        }
                    }
                }
            }

            List<string[]> result = new List<string[]>();
            foreach (string moduleKey in modules.Keys)
            {
                result.Add(new string[] {moduleKey, modules[moduleKey].ToString()});
            }

            // Selection sort by trimmed title, ascending by string.Compare, since Hashtable
            // enumeration order is unspecified. Example: titles B, A, C; pass 0 finds A at
            // position 1 and swaps, giving A, B, C; pass 1 finds nothing smaller. Equal titles may
            // end in any order.
            for (int index = 0; index < result.Count - 1; index++)
            {
                int minIndex = index;
                for (int next = index + 1; next < result.Count; next++)
                {
                    if (string.Compare(result[next][1].Trim(), result[minIndex][1].Trim()) < 0)
                    {
                        minIndex = next;
                    }
                }

                if (minIndex != index)
                {
                    string[] swap = result[index];
                    result[index] = result[minIndex];
                    result[minIndex] = swap;
                }
            }

            return result;
        }

        private void AddModuleButtons(Panel panel, List<string[]> allModules)
        {
            // Left margin is 13 when more than nine buttons are listed, otherwise 19.
            int left = allModules.Count > 9 ? 13 : 19;
            // Buttons stack downward from y 23, each spaced by its height plus 10; with the
            // template's 30-pixel height they sit at 23, 63, 103 and so on.
            int top = 23;
            foreach (string[] module in allModules)
            {
                string title = module[1];
                string moduleKey = module[0];
                // Each button copies the look of the hidden moduleButtonTemplate property by
                // property; Tag keeps the module key for the click handler.
                PanelEx button = new PanelEx();
                button.Tag = moduleKey;
                button.Style.Alignment = moduleButtonTemplate.Style.Alignment;
                button.Style.Font = moduleButtonTemplate.Style.Font;
                button.Style.ForeColor.Color = moduleButtonTemplate.Style.ForeColor.Color;
                button.Font = moduleButtonTemplate.Font;
                button.Size = moduleButtonTemplate.Size;
                button.Style.Border = moduleButtonTemplate.Style.Border;
                button.Style.BackColor1.Color = moduleButtonTemplate.Style.BackColor1.Color;
                button.Style.BackColor2.Color = moduleButtonTemplate.Style.BackColor2.Color;
                button.Style.BorderColor.Color = moduleButtonTemplate.Style.BorderColor.Color;
                button.StyleMouseOver.Border = moduleButtonTemplate.StyleMouseOver.Border;
                button.StyleMouseOver.BackColor1.Color = moduleButtonTemplate.StyleMouseOver.BackColor1.Color;
                button.StyleMouseOver.BackColor2.Color = moduleButtonTemplate.StyleMouseOver.BackColor2.Color;
                button.StyleMouseOver.BorderColor.Color = moduleButtonTemplate.StyleMouseOver.BorderColor.Color;
                button.StyleMouseOver.Alignment = moduleButtonTemplate.StyleMouseOver.Alignment;
                button.StyleMouseOver.Font = moduleButtonTemplate.StyleMouseOver.Font;
                button.StyleMouseOver.ForeColor.Color = moduleButtonTemplate.StyleMouseOver.ForeColor.Color;
                button.Location = new System.Drawing.Point(left, top);
                button.Text = title;
                top += button.Height + 10;
                button.Click += ModuleButton_Click;
                panel.Controls.Add(button);
            }
        }

        private void ModuleButton_Click(object sender, EventArgs e)
        {
            // Tag holds the module key set in AddModuleButtons.
            string moduleKey = ((PanelEx)sender).Tag.ToString();
            ElbeNex.Mainf.ShowNote(moduleKey);
        }

        private void LoadModules(Boolean restricted)
        {
            // Both columns use the same restricted flag; the left column gets the firstGroup
            // selection, the right the other.
            AddModuleButtons(leftModulesPanel, GetModules(true, restricted));
            AddModuleButtons(rightModulesPanel, GetModules(false, restricted));
        }

        private void ModeButton_Click(object sender, EventArgs e)
        {
            // Only the flag and caption change; the listed modules stay as loaded.
            advancedMode = !advancedMode;
            doButtonText();
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
