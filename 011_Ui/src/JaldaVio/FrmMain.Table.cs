using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CardImages;
using Controls.Seats;
using DevComponents.DotNetBar;
using Equity;
using HandHistories;
using HandSelectorWindows;
using Hands;
using Forms.HandRange;
using Models;
using NordeVio.Shared.Enums;
using RangeModels;
using Reports;
using Settings;
using Sidebar = SidebarForms.SidebarForm;
using Simulator;
using StatusBanner;
using TextEditor;
using TorveRio;
using Ui.ChartInput;
using Ui.Charts;
using Ui.Dialogs;
using Ui.DraggableWindows;
using Ui.Errors;

namespace JaldaVio
{
    public partial class FrmMain
    {
        private string board = "";
        private List<HandHistory> handHistories = new List<HandHistory>();
        private List<SeatPanel> activeSeats = new List<SeatPanel>();
        private ContextMenuStrip seatMenu;
        private int savedHandId;

        internal static string OptionsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JaldaVio.ini");

        public FrmMain()
        {
            this.InitializeComponent();
            this.seatPanels = new List<SeatPanel> { this.seatPanel1, this.seatPanel2, this.seatPanel3, this.seatPanel4, this.seatPanel5, this.seatPanel6, this.seatPanel7, this.seatPanel8, this.seatPanel9, this.seatPanel10 };
            for (int i = 0; i < this.seatPanels.Count; i++)
            {
                this.seatPanels[i].SeatName = "Seat " + (i + 1);
                this.seatPanels[i].SeatClicked += this.SeatClick;
            }
            this.panelEx1.Resize += this.PlaceSeats;
            this.PlaceSeats(this, EventArgs.Empty);
            this.autoGenerateOpponentsHandRange = true;
            this.workingText = "Calculating equity…";
            EquityCalculatorMain.PartialResult += this.OnPartialResult;
            try
            {
                CalculatorOptions.Instance.Load(FrmMain.OptionsPath);
                this.SetStatus("Ready.");
            }
            catch (Exception exception) when (exception is DllNotFoundException || exception is EntryPointNotFoundException)
            {
                this.SetStatus("Ready (the INI settings file is read through kernel32: defaults in use).");
            }
        }

        internal void SetStatus(string text)
        {
            this.statusMessage = text;
            this.label2.Text = text;
        }

        internal string Board => this.board;

        internal List<Entry> SeatHands => this.seatPanels.ConvertAll(seat => seat.Hand);

        /// <summary>
        /// Puts entries on the seats by their seat number (seats without one keep their order) and
        /// cards on the board.
        /// </summary>
        internal void ShowTable(List<Entry> entries, string boardCards)
        {
            this.seatPanels.ForEach(seat => seat.SetHand(null));
            for (int i = 0; i < entries.Count; i++)
            {
                int seat = entries[i].Seat >= 1 && entries[i].Seat <= 10 ? entries[i].Seat - 1 : i;
                if (seat < this.seatPanels.Count)
                {
                    this.seatPanels[seat].SetHand(entries[i]);
                }
            }
            this.SetBoard(boardCards);
        }

        private void SetBoard(string cards)
        {
            this.board = cards ?? "";
            PictureBox[] boxes = { this.pictureBox2, this.pictureBox3, this.pictureBox4, this.pictureBox5, this.pictureBox6 };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Image = this.board.Length >= 2 * i + 2 ? CardImage.LoadCardImage(this.board.Substring(2 * i, 2)) : CardImage.GetBackImage();
            }
        }

        internal void RunEquity()
        {
            if (this.isCalculating)
            {
                return;
            }
            List<string> ranges = new List<string>();
            this.activeSeats = new List<SeatPanel>();
            foreach (SeatPanel seat in this.seatPanels)
            {
                seat.SetEquity(null);
                if (seat.Hand?.Cards != null)
                {
                    ranges.Add(seat.Hand.Cards);
                    this.activeSeats.Add(seat);
                }
            }
            SeatPanel empty = this.seatPanels.Find(seat => seat.Hand?.Cards == null);
            if (ranges.Count == 1 && this.autoGenerateOpponentsHandRange && empty != null)
            {
                empty.SetHand(new Entry { Name = "Random", Cards = "", Seat = this.seatPanels.IndexOf(empty) + 1 });
                ranges.Add("");
                this.activeSeats.Add(empty);
            }
            if (ranges.Count < 2)
            {
                new DraggableWindow("Give at least two seats a hand or a range.", "JaldaVio").ShowDialog(this);
                return;
            }
            this.isCalculating = true;
            this.seatPanels.ForEach(seat => seat.AllowInput(false));
            this.SetStatus(this.workingText);
            this.backgroundWorker1.RunWorkerAsync(new EquityResult { Ranges = ranges, Board = this.board });
        }

        private void OnPartialResult(object sender, EventArgs e)
        {
            if (this.isCalculating && this.IsHandleCreated)
            {
                this.BeginInvoke((Action)(() => this.ShowShares((List<double[]>)sender)));
            }
        }

        private void ShowShares(List<double[]> shares)
        {
            for (int i = 0; i < shares.Count && i < this.activeSeats.Count; i++)
            {
                this.activeSeats[i].SetEquity(shares[i]);
            }
        }

        private void DoWork(object sender, DoWorkEventArgs e)
        {
            EquityResult result = (EquityResult)e.Argument;
            result.Shares = EquityCalculatorMain.CalculateEquity(this.Name, result.Ranges, result.Board);
            e.Result = result;
        }

        private void WorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.isCalculating = false;
            this.seatPanels.ForEach(seat => seat.AllowInput(true));
            if (e.Error != null)
            {
                this.SetStatus(e.Error.Message);
                ErrorForm.ShowException(e.Error);
                return;
            }
            this.equityResult = (EquityResult)e.Result;
            if (this.equityResult.Shares == null)
            {
                this.SetStatus("These hands and board leave no possible deal.");
                return;
            }
            this.ShowShares(this.equityResult.Shares);
            List<Entry> entries = this.activeSeats.ConvertAll(seat => seat.Hand);
            this.SetStatus("Equity: " + string.Join("  ", entries.ConvertAll(entry => string.Format("{0} {1:0.00}%", entry.Name, entry.Equity * 100.0)).ToArray()));
            if (this.solverWindow == null || this.solverWindow.IsDisposed)
            {
                this.solverWindow = new SolverWindows.BorderlessForm();
            }
            this.solverWindow.ShowReport(new Report
            {
                Titles = new List<string> { "Board: " + (this.board.Length > 0 ? this.board : "none") },
                Entries = entries,
                Samples = new List<PokerActions.Sample>(),
                Alerts = new List<PokerActions.Sample>(),
                TotalWeight = this.equityResult.Shares.Count
            });
        }

        private void SeatClick(object sender, MouseEventArgs e)
        {
            this.activePlayer = this.seatPanels.IndexOf((SeatPanel)sender);
            if (e.Button == MouseButtons.Right)
            {
                this.seatMenu.Show(Cursor.Position);
                return;
            }
            SeatPanel seat = this.seatPanels[this.activePlayer];
            List<string> hands = this.PickHands(seat.Hand?.Cards);
            if (hands != null)
            {
                seat.SetHand(hands.Count == 0 ? null : new Entry { Name = seat.Hand?.Name ?? seat.SeatName, Cards = string.Join(",", hands.ToArray()), Seat = this.activePlayer + 1 });
            }
        }

        private List<string> PickHands(string current)
        {
            using (HandSelectorForm form = new HandSelectorForm())
            {
                form.selectedHands = new List<string>((current ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                return form.ShowDialog(this) == DialogResult.OK ? form.selectedHands : null;
            }
        }

        private void PickRange(object sender, EventArgs e)
        {
            SeatPanel seat = this.seatPanels[this.activePlayer];
            using (HandRangePicker picker = new HandRangePicker())
            {
                picker.HandsInRange = new List<string>((seat.Hand?.Cards ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                if (picker.ShowDialog(this) == DialogResult.OK)
                {
                    seat.SetHand(picker.HandsInRange.Count == 0 ? null : new Entry { Name = seat.Hand?.Name ?? seat.SeatName, Cards = string.Join(",", picker.HandsInRange.ToArray()), Seat = this.activePlayer + 1 });
                }
            }
        }

        /// <summary>
        /// Combinations per hand class of the seat's range: pairs 6, suited 4, offsuit 12, both 16,
        /// a single hand 1, a random hand 1326.
        /// </summary>
        internal static List<PlayerEntry> Combinations(string range)
        {
            List<PlayerEntry> list = new List<PlayerEntry>();
            foreach (string hand in range.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                list.Add(new PlayerEntry(hand, hand.Length == 4 ? 1 : hand[0] == hand[1] ? 6 : hand.EndsWith("s") ? 4 : hand.EndsWith("o") ? 12 : 16));
            }
            if (range.Length == 0)
            {
                list.Add(new PlayerEntry("random", 1326));
            }
            return list;
        }

        private void ShowChart(object sender, EventArgs e)
        {
            Entry hand = this.seatPanels[this.activePlayer].Hand;
            if (hand?.Cards == null)
            {
                return;
            }
            List<PlayerEntry> combos = FrmMain.Combinations(hand.Cards);
            using (ChartInputForm input = new ChartInputForm((float)(hand.Equity * 100.0), combos.ConvertAll(item => item.Seat).Sum()))
            {
                if (input.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            ComboChartControl chart = new ComboChartControl { Dock = DockStyle.Fill };
            chart.BindCombinations(combos);
            FrmDPI window = new FrmDPI { Text = hand.Name + ": " + hand.Cards, ClientSize = new Size(520, 360), StartPosition = FormStartPosition.CenterParent };
            window.Controls.Add(chart);
            window.Show(this);
        }

        private void PickBoard(object sender, EventArgs e)
        {
            List<string> cards = this.PickHands(this.board);
            if (cards == null)
            {
                return;
            }
            string text = string.Concat(cards.FindAll(card => Regex.IsMatch(card, "^([2-9TJQKA][cdhs])+$")).ToArray());
            if (text.Length > 10)
            {
                new DraggableWindow("A board holds at most five cards.", "JaldaVio").ShowDialog(this);
                return;
            }
            this.SetBoard(text);
        }

        private void OpenHandHistory(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.LoadHandHistory(File.ReadAllText(this.openFileDialog1.FileName));
            }
        }

        /// <summary>
        /// Splits the text into hands at blank lines, reads each and puts the last one on the table.
        /// </summary>
        internal void LoadHandHistory(string text)
        {
            this.HandHistoryText = text;
            this.handHistories = new List<HandHistory>();
            List<Entry> entries = null;
            foreach (string block in Regex.Split(text.Replace("\r", ""), "\n\\s*\n"))
            {
                List<string> lines = new List<string>(block.Trim().Split('\n'));
                if (lines[0].Length == 0)
                {
                    continue;
                }
                HandHistory hand = new HandHistory();
                entries = new List<Entry>();
                hand.FillFromHands(ref entries, ref lines);
                this.handHistories.Add(hand);
            }
            if (entries == null)
            {
                return;
            }
            HandHistory last = this.handHistories[this.handHistories.Count - 1];
            Calculations.PokerCalculator.LoadStatistics(last.Notes, "", out List<string> streets, out string boardCards);
            this.ShowTable(entries, boardCards);
            MessageBanner banner = new MessageBanner(string.Format("{0} hand(s) read; hand #{1} is on the table. Click to close.", this.handHistories.Count, last.HandId)) { Dock = DockStyle.Top, Height = 24 };
            banner.Click += (s, a) => banner.Dispose();
            this.panel3.Controls.Add(banner);
            this.SetStatus(this.handHistories.Count + " hand(s) read.");
        }

        private void ExportHandHistories(object sender, EventArgs e)
        {
            if (this.handHistories.Count == 0)
            {
                new DraggableWindow("Open a hand history first.", "JaldaVio").ShowDialog(this);
                return;
            }
            HandHistory.SortHandHistories(this.handHistories, HandHistorySortingTypes.HandDate, SortingDirections.Ascending);
            HandHistory.ExportHands(this.handHistories);
        }

        private void ShowSettings(object sender, EventArgs e)
        {
            using (SettingsDialog dialog = new SettingsDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                CalculatorOptions.Instance.iterationCount = dialog.SelectedValue;
            }
            try
            {
                CalculatorOptions.Instance.Save(FrmMain.OptionsPath);
            }
            catch (Exception exception) when (exception is DllNotFoundException || exception is EntryPointNotFoundException)
            {
                this.SetStatus("Iterations set for this session (the INI settings file is written through kernel32).");
            }
        }

        private void SaveHand(object sender, EventArgs e)
        {
            List<SeatPanel> seats = this.seatPanels.FindAll(seat => seat.Hand?.Cards != null);
            Hand hand = new Hand { Board = this.board, Names = seats.ConvertAll(seat => seat.Hand.Name).ToArray(), Cards = seats.ConvertAll(seat => seat.Hand.Cards).ToArray(), Seats = seats.ConvertAll(seat => this.seatPanels.IndexOf(seat) + 1).ToArray() };
            try
            {
                using (ServiceSoapClient client = new ServiceSoapClient())
                {
                    this.savedHandId = client.SaveValreZoCalcHand(hand);
                }
                this.SetStatus("Hand saved as #" + this.savedHandId + ".");
            }
            catch (Exception exception)
            {
                ErrorForm.ShowException(exception);
            }
        }

        private void LoadHand(object sender, EventArgs e)
        {
            try
            {
                Hand hand;
                using (ServiceSoapClient client = new ServiceSoapClient())
                {
                    hand = client.SelectValreZoCalcHand(this.savedHandId);
                }
                List<Entry> entries = new List<Entry>();
                for (int i = 0; hand != null && i < hand.Cards.Length; i++)
                {
                    entries.Add(new Entry { Name = hand.Names[i], Cards = hand.Cards[i], Seat = hand.Seats?[i] ?? i + 1 });
                }
                this.ShowTable(entries, hand?.Board);
                this.SetStatus(hand == null ? "No hand #" + this.savedHandId + "." : "Hand #" + hand.HandID + " loaded.");
            }
            catch (Exception exception)
            {
                ErrorForm.ShowException(exception);
            }
        }

        private void PlaceSeats(object sender, EventArgs e)
        {
            Size size = this.panelEx1.ClientSize;
            for (int i = 0; i < this.seatPanels.Count; i++)
            {
                double angle = Math.PI / 2 + i * Math.PI / 5;
                SeatPanel seat = this.seatPanels[i];
                seat.Location = new Point((int)(size.Width / 2 + (size.Width / 2 - 80) * Math.Cos(angle)) - seat.Width / 2, (int)(size.Height / 2 + (size.Height / 2 - 48) * Math.Sin(angle)) - seat.Height / 2);
            }
            this.panel4.Location = new Point((size.Width - this.panel4.Width) / 2, (size.Height - this.panel4.Height) / 2);
        }

        private void TitleMouseDown(object sender, MouseEventArgs e)
        {
            this.isDragging = e.Button == MouseButtons.Left;
            this.lastMousePosition = e.Location;
        }

        private void TitleMouseMove(object sender, MouseEventArgs e)
        {
            if (this.isDragging)
            {
                this.Location = new Point(this.Location.X + e.X - this.lastMousePosition.X, this.Location.Y + e.Y - this.lastMousePosition.Y);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            EquityCalculatorMain.PartialResult -= this.OnPartialResult;
            EquityCalculatorMain.StopCalculation();
            base.OnFormClosed(e);
            this.Application_Closed?.Invoke(this, EventArgs.Empty);
        }

        private PanelEx CommandPanel(string text, EventHandler click)
        {
            PanelEx panel = new PanelEx { Text = text, Dock = DockStyle.Top, Height = 34, ForeColor = Color.White, Cursor = Cursors.Hand };
            panel.Style.BackColor1.Color = Color.FromArgb(0, 41, 70);
            panel.Style.BackColor2.Color = Color.FromArgb(0, 61, 100);
            panel.Style.GradientAngle = 90;
            panel.Style.Border = eBorderType.SingleLine;
            panel.Style.BorderColor.Color = Color.FromArgb(22, 37, 55);
            panel.Style.Alignment = StringAlignment.Center;
            panel.StyleMouseOver.BackColor1.Color = Color.FromArgb(0, 90, 140);
            panel.Click += click;
            this.panel2.Controls.Add(panel);
            panel.BringToFront();
            return panel;
        }

        private PictureBox TitleBox(string text, EventHandler click)
        {
            PictureBox box = new PictureBox { Dock = DockStyle.Right, Width = 36, Image = HandRange2.CreateTextImage(text), SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand };
            box.Click += click;
            this.panel1.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel { Dock = DockStyle.Top, Height = 36, BackColor = Color.FromArgb(0, 41, 70) };
            this.pictureBox1 = new PictureBox { Location = new Point(6, 6), Size = new Size(24, 24), Image = Properties.Resources.calculator_icon };
            this.label1 = new Label { Text = "JaldaVio equity calculator", Location = new Point(36, 6), AutoSize = true, Font = new Font("Tahoma", 13f), ForeColor = Color.FromArgb(135, 206, 235) };
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.pictureBox14 = this.TitleBox("_", (s, e) => this.WindowState = FormWindowState.Minimized);
            this.pictureBox15 = this.TitleBox("X", (s, e) => this.Close());
            foreach (Control control in new Control[] { this.panel1, this.label1 })
            {
                control.MouseDown += this.TitleMouseDown;
                control.MouseMove += this.TitleMouseMove;
                control.MouseUp += (s, e) => this.isDragging = false;
            }
            this.splitter1 = new Splitter { Dock = DockStyle.Top, Height = 2, Enabled = false, BackColor = Color.FromArgb(135, 206, 235) };
            this.panel2 = new Panel { Dock = DockStyle.Left, Width = 170, BackColor = Color.FromArgb(22, 37, 55), Padding = new Padding(6) };
            this.panelEx2 = this.CommandPanel("Run equity", (s, e) => this.RunEquity());
            this.panelEx3 = this.CommandPanel("Stop", (s, e) => EquityCalculatorMain.StopCalculation());
            this.panelEx4 = this.CommandPanel("Clear table", (s, e) => this.ShowTable(new List<Entry>(), ""));
            this.panelEx5 = this.CommandPanel("Open hand history…", this.OpenHandHistory);
            this.panelEx6 = this.CommandPanel("Export hands…", this.ExportHandHistories);
            this.panelEx7 = this.CommandPanel("Hand history text", (s, e) => new TextEditorForm().Show(this));
            this.CommandPanel("Save hand (web service)", this.SaveHand);
            this.CommandPanel("Load saved hand", this.LoadHand);
            this.CommandPanel("Settings…", this.ShowSettings);
            this.CommandPanel("About", (s, e) => new Sidebar(0).Show(this));
            this.panel5 = new Panel { Dock = DockStyle.Bottom, Height = 26, BackColor = Color.FromArgb(0, 41, 70) };
            this.label2 = new Label { Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft };
            this.panel5.Controls.Add(this.label2);
            this.panel3 = new Panel { Dock = DockStyle.Fill };
            this.panelEx1 = new PanelEx { Dock = DockStyle.Fill };
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(20, 110, 60);
            this.panelEx1.Style.BackColor2.Color = Color.FromArgb(10, 70, 40);
            this.panelEx1.Style.GradientAngle = 90;
            this.panel4 = new Panel { Size = new Size(310, 74), BackColor = Color.FromArgb(10, 70, 40), Cursor = Cursors.Hand };
            Label boardLabel = new Label { Text = "Board (click to pick cards)", Dock = DockStyle.Top, Height = 18, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter };
            this.panel4.Controls.Add(boardLabel);
            boardLabel.Click += this.PickBoard;
            this.panel4.Click += this.PickBoard;
            PictureBox[] boxes = new PictureBox[5];
            for (int i = 0; i < 5; i++)
            {
                boxes[i] = new PictureBox { Location = new Point(8 + i * 60, 22), Size = new Size(56, 42), SizeMode = PictureBoxSizeMode.Zoom };
                boxes[i].Click += this.PickBoard;
                this.panel4.Controls.Add(boxes[i]);
            }
            this.pictureBox2 = boxes[0];
            this.pictureBox3 = boxes[1];
            this.pictureBox4 = boxes[2];
            this.pictureBox5 = boxes[3];
            this.pictureBox6 = boxes[4];
            this.seatPanel1 = new SeatPanel();
            this.seatPanel2 = new SeatPanel();
            this.seatPanel3 = new SeatPanel();
            this.seatPanel4 = new SeatPanel();
            this.seatPanel5 = new SeatPanel();
            this.seatPanel6 = new SeatPanel();
            this.seatPanel7 = new SeatPanel();
            this.seatPanel8 = new SeatPanel();
            this.seatPanel9 = new SeatPanel();
            this.seatPanel10 = new SeatPanel();
            this.panelEx1.Controls.AddRange(new Control[] { this.panel4, this.seatPanel1, this.seatPanel2, this.seatPanel3, this.seatPanel4, this.seatPanel5, this.seatPanel6, this.seatPanel7, this.seatPanel8, this.seatPanel9, this.seatPanel10 });
            this.panel3.Controls.Add(this.panelEx1);
            this.seatMenu = new ContextMenuStrip(this.components);
            this.seatMenu.Items.Add("Pick hands…", null, (s, e) => this.SeatClick(this.seatPanels[this.activePlayer], new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            this.seatMenu.Items.Add("Pick range from the chart…", null, this.PickRange);
            this.seatMenu.Items.Add("Combo chart…", null, this.ShowChart);
            this.seatMenu.Items.Add("Clear seat", null, (s, e) => this.seatPanels[this.activePlayer].SetHand(null));
            this.backgroundWorker1 = new BackgroundWorker();
            this.backgroundWorker1.DoWork += this.DoWork;
            this.backgroundWorker1.RunWorkerCompleted += this.WorkCompleted;
            this.openFileDialog1 = new OpenFileDialog { Filter = "Hand histories (*.txt)|*.txt|All files (*.*)|*.*" };
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = Color.FromArgb(22, 37, 55);
            this.ClientSize = new Size(960, 640);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "FrmMain";
            this.Text = "JaldaVio";
            this.SetBoard("");
        }
    }
}
