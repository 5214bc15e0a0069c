using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Buttons;
using LimitNotice;
using RuntimeSettings;

namespace LeakBusterLimit.UI
{
    // The control's event handlers the designer wires (their bodies are not in the tree), written from the
    // fields and methods they use.
    public partial class MainfLimit : UserControl
    {
        private StateButton[] StepButtons => new[] { Step1Button, Step2Button, Step3Button, Step4Button, Step5Button, Step6Button, Step7Button, Step8Button, Step9Button };

        // Shows step n (0 = "Step 0" ... 8 = "Step 8"): tutorial steps in the video pane, Step 4 the stats grid,
        // Step 5 the hand review, Step 6 the filter list beside the video, Step 7 the board viewer.
        private void ShowStep(int n)
        {
            if (n < 0 || n > 8)
                return;
            if (!StepButtons[n].Highlightable)
            {
                new LimitNoticeDialog().ShowDialog();
                return;
            }
            for (int i = 0; i < 9; i++)
                StepButtons[i].IsChecked = i == n;
            selectedIndex = n;
            StatusLabel.Text = StatusMessages[n];
            summaryPanel.Visible = n == 4 || n == 5 || n == 7;
            ContentPanel.Visible = !summaryPanel.Visible;
            Wizard.Visible = n == 5;
            Activity.Visible = n == 7;
            resultPanel.Visible = n == 6;
            if (MovieLinks[n] != "")
                LoadMovie(null, MovieLinks[n], n + 1, 0);
        }

        private void OnStepButtonClick(object sender, EventArgs e) => ShowStep(Array.IndexOf(StepButtons, sender));
        private void OnPreviousClick(object sender, EventArgs e) => ShowStep(selectedIndex - 1);
        private void OnNextClick(object sender, EventArgs e) => ShowStep(selectedIndex + 1);
        private void OnContinueClick(object sender, EventArgs e) => ShowStep(selectedIndex + 1);

        private void OnResultsCellValueChanged(object sender, DataGridViewCellEventArgs e) => ScoreRow(sender, e);
        private void OnResultsCellClick(object sender, DataGridViewCellEventArgs e) => OnAdviceRowChanged(sender, e);
        private void OnSpacerClick(object sender, EventArgs e) => OnAdviceLinkClicked(sender, e);
        private void OnInitWorkerDoWork(object sender, DoWorkEventArgs e) => HandleDoWork(sender, e);
        private void OnLoadWorkerDoWork(object sender, DoWorkEventArgs e) => LoadLogFile();
        private void OnActionClick(object sender, EventArgs e) => ShowPrintPreview();
        private void OnStatCell09Click(object sender, EventArgs e) => OnCheckVersionClick(sender, e);
        private void OnStatCell10Click(object sender, EventArgs e) => OnOptionsClick(sender, e);
        private void OnStatCell11Click(object sender, EventArgs e) => OnFilterButtonClick(sender, e);
        private void OnStatCell16Click(object sender, EventArgs e) => Session.ShowDialog();
        private void OnBrowseClick(object sender, EventArgs e) => OpenBrowser(CurrentImageUrl);
        private void OnWebsiteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => OpenBrowser(websiteLinkLabel.Text);
        private void OnCopyMenuItemClick(object sender, EventArgs e) => Clipboard.SetDataObject(ResultsGrid.GetClipboardContent());

        // The export button writes the saved rows; start and stop run and cancel the stats update.
        private void OnToolButtonClick(object sender, EventArgs e)
        {
            if (sender == exportButton)
                Session.ExportRowsToFile();
            else if (sender == stopButton)
                isCancelled = false;
            else
                LoadMatchStats(false, null, activeRadio.Checked, DateTime.MinValue, DateTime.Now, "", 0, AppSettings.ServerAddress, title);
        }

        private void OnModeRadioChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                LoadMatchStats(false, null, activeRadio.Checked, DateTime.MinValue, DateTime.Now, "", 0, AppSettings.ServerAddress, title);
        }

        private void OnShowHiddenChanged(object sender, EventArgs e)
        {
            isConnected = showHiddenCheckBox.Checked;
            CheckAdvices(ResultsGrid.CurrentRow?.Index ?? -1);
        }

        // Licence activation: the licence is validated again with its forms; a failure is shown.
        private void OnActivateClick(object sender, EventArgs e)
        {
            string error = "", mail = "", serial = "";
            if (RegisterFix(ref error, ref mail, ref serial, false, true) == 0)
                MessageBox.Show(error, title);
        }

        private void OnWaitLabelClick(object sender, EventArgs e) => OnActivateClick(sender, e);

        // Step 6: the designer's numbered hand filters (profileComboBox); a chosen filter shows its hands and its video.
        private void InitStep6Grid() => historyGrid.Rows.Clear();

        private void OnProfileSelected(object sender, EventArgs e)
        {
            int filterNo = profileComboBox.SelectedIndex;
            var hands = filterNo < 0 ? null : step6Filters.GetFilteredHands(filterNo, false, true);
            if (hands == null)
                return;
            historyGrid.Rows.Clear();
            foreach (var hand in hands)
                historyGrid.Rows[historyGrid.Rows.Add(hand.HoleCardString, hand.NetAmountWon)].Tag = hand;
            LoadMovie(null, MovieLinks[6], 6, filterNo);
        }

        private void OnFilterListDoubleClick(object sender, EventArgs e) => RunFilter(filterList.Text);

        // Opens Step 6 with the filter of that text chosen.
        internal void RunFilter(string filterText)
        {
            ShowStep(6);
            profileComboBox.SelectedIndex = profileComboBox.Items.IndexOf(filterText);
        }

        private void OnHistoryGridCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && historyGrid.Rows[e.RowIndex].Tag is HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
                Hm2EntryPoint.LeakBusterLimitControlWpf.Instance.ReplayHand2(hand.GameNumber);
        }

        private void OnHistoryGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 1 && e.Value is decimal won)
                e.CellStyle.ForeColor = won < 0 ? Color.DarkRed : Color.DarkGreen;
        }

        // Sorting: columns whose cells hold numbers sort by value, the others as text.
        private void dgView_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            double a, b;
            if (double.TryParse(e.CellValue1 + "", out a) && double.TryParse(e.CellValue2 + "", out b))
            {
                e.SortResult = a.CompareTo(b);
                e.Handled = true;
            }
        }

        private void OnResultsColumnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ResultsGrid.SortCompare -= dgView_SortCompare;
            ResultsGrid.SortCompare += dgView_SortCompare;
        }

        private void OnResultsSorted(object sender, EventArgs e)
        {
            if (!hasLoaded)
                CheckAdvices(ResultsGrid.CurrentRow?.Index ?? -1);
        }

        // The name of the saved-reports file is shown on the session window.
        private void LHfilePath() => Session.Text = LoadedFileName;

        // Prints the visible text columns of the stats grid, as many rows per page as fit; OnBeginPrint resets the counters.
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            var columns = ResultsGrid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewImageColumn)).ToList();
            float scale = Math.Min(1f, e.MarginBounds.Width / (float)Math.Max(1, currentStep));
            int rowHeight = ResultsGrid.RowTemplate.Height, top = e.MarginBounds.Top;
            Font font = ResultsGrid.Font;
            if (isPaused)
            {
                e.Graphics.DrawString(title, new Font(font, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left, top);
                top += rowHeight * 2;
                isPaused = false;
            }
            if (isSuspended)
            {
                float x = e.MarginBounds.Left;
                foreach (var c in columns)
                {
                    var r = new RectangleF(x, top, c.Width * scale, rowHeight);
                    e.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                    e.Graphics.DrawString(c.HeaderText, font, Brushes.Black, r, stringFormat);
                    x += r.Width;
                }
                top += rowHeight;
            }
            for (; retryCount < ResultsGrid.Rows.Count && top + rowHeight <= e.MarginBounds.Bottom; retryCount++, top += rowHeight)
            {
                float x = e.MarginBounds.Left;
                foreach (var c in columns)
                {
                    var cell = ResultsGrid.Rows[retryCount].Cells[c.Index];
                    var r = new RectangleF(x, top, c.Width * scale, rowHeight);
                    using (var back = new SolidBrush(cell.Style.BackColor.IsEmpty ? Color.White : cell.Style.BackColor))
                        e.Graphics.FillRectangle(back, r);
                    e.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                    e.Graphics.DrawString(cell.FormattedValue + "", font, Brushes.Black, r, stringFormat);
                    x += r.Width;
                }
            }
            e.HasMorePages = retryCount < ResultsGrid.Rows.Count;
        }
    }
}
