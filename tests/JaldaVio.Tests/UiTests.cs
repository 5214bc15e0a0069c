using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Controls.Seats;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Forms.HandRange;
using HandHistories;
using HandHistoryFormatting;
using HandSelectorWindows;
using Hands;
using NordeVio.Shared.Enums;
using RangeModels;
using Reports;
using Xunit;
using static JaldaVio.Tests.Util;

namespace JaldaVio.Tests
{
    public class UiTests
    {
        [Fact]
        public void MainWindowRunsEquityOnAHandHistory()
        {
            var main = FrmMain.Instance = new FrmMain();
            main.Show();
            main.LoadHandHistory(Util.Hands);
            Assert.Equal("2c7d9hJs3c", main.Board);
            Assert.Equal("KsKc", main.SeatHands[1].Cards);
            main.RunEquity();
            for (var t = DateTime.Now; F<bool>(main, "isCalculating") && DateTime.Now - t < TimeSpan.FromSeconds(30);) Application.DoEvents();
            Assert.Equal("Equity: Hero 100.00%  Villain 0.00%", main.statusMessage);
            Assert.Equal(1000, F<ProgressBarX>(F<SeatPanel>(main, "seatPanel1"), "progressBarX1").Value);
            main.Close();
        }

        [Fact]
        public void RangePickers()
        {
            var selector = new HandSelectorForm();
            selector.SelectHands(new List<string> { "kk", "KA", "kdah" });
            Assert.Equal(new[] { "KK", "AKs", "AKo", "AhKd" }, selector.selectedHands);
            var picker = new HandRangePicker { HandsInRange = new List<string> { "QQ" } };
            picker.Show();
            Click(Find(picker, "AKs"));
            Click(Find(picker, "OK"));
            Assert.Equal(new[] { "AKs", "QQ" }, picker.HandsInRange);
            Assert.Equal(new[] { "AAs", "AAh" }, new HandRange2("AA").GetCombos());
            Assert.Null(HandRange2.ToHandNames(HandRange2.FilterRange(new List<HandRange2> { new HandRange2("KK", false) })));
        }

        [Fact]
        public void SeatShowsHandRangeAndEquity()
        {
            var form = new Form();
            var seat = new SeatPanel();
            form.Controls.Add(seat);
            form.Show();
            seat.SetHand(new Entry { Name = "Hero", Cards = "AhKd" });
            Assert.True(F<PictureBox>(seat, "pictureBox1").Visible);
            seat.SetHand(new Entry { Cards = "QQ,AKs" });
            Assert.Equal("QQ,AKs", F<PanelEx>(seat, "panelEx3").Text);
            seat.SetEquity(new[] { 0.5, 0.1, 0.55 });
            Assert.Equal(550, F<ProgressBarX>(seat, "progressBarX1").Value);
            Assert.Equal(0.55, seat.Hand.Equity);
        }

        [Fact]
        public void HandHistoryParseSortExport()
        {
            var hands = new List<HandHistory>();
            foreach (string block in Util.Hands.Replace("\r", "").Split(new[] { "\n\n" }, 0))
            {
                var lines = new List<string>(block.Split('\n'));
                var entries = new List<Entry>();
                var hand = new HandHistory();
                hand.FillFromHands(ref entries, ref lines);
                hands.Add(hand);
            }
            Assert.Equal(new object[] { "Alpha", 4.0, 0.1, true, true }, new object[] { hands[1].TableName, hands[1].Pot, hands[1].Rake, hands[1].HasShowdown, hands[1].IsRealMoney });
            HandHistory.SortHandHistories(hands, HandHistorySortingTypes.AbsUsd, SortingDirections.Descending);
            Assert.Equal("200", hands[0].HandId);
            HandHistory.SortHandHistories(hands, HandHistorySortingTypes.HandDate, SortingDirections.Ascending);
            Assert.Equal("100", hands[0].HandId);
            Assert.Contains("HOLE CARDS: Villain: calls $2", hands[1].Comments);
            string text = HandHistoryExporter.ExportAllHands(hands);
            Assert.Contains("*** FLOP [2c 7d 9h] ***" + Environment.NewLine + "*** TURN", text);
            Assert.Contains("  Villain: calls $2", text);
            Assert.Contains("Pre-flop equity: Hero 81.3%, Villain 18.7%", text);
            Assert.True(HandHistoryExporter.HasAnyHand(hands, "200"));
            string rtf = HandHistoryExporter.ExportAllHandsRtf(hands);
            Assert.Matches(@"\\b \*\*\* HOLE CARDS \*\*\*\\b0[\s\S]*\[Ks Kc\]{\\pict\\pngblip\\picw60\\pich21\\picwgoal900\\pichgoal315 89504E47", rtf);
            Assert.Contains("End of export", rtf);
            HandHistoryExporter.FormatHandWithData(hands[1].Notes, null, false, out ReportModels.AnalysisData data);
            Assert.Equal(new[] { "Ks", "Kc" }, data.CardsByPlayer["Villain"]);
        }

        [Fact]
        public void ReportWindowSaveAndSettingsDialogs()
        {
            var window = new SolverWindows.BorderlessForm();
            window.ShowReport(new Report { Titles = new List<string> { "Board: none" }, Entries = new List<Entry> { new Entry { Name = "Hero", Cards = "AhAd", Equity = 0.8 } } });
            Assert.Contains("Hero: AhAd  80.00%", F<Label>(window, "messageLabel").Text);
            Click(F<PictureBox>(window, "okPictureBox"));
            Assert.False(window.Visible);
            var save = new SettingsWindows.SaveDialogForm { isSaved = true };
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) => { timer.Stop(); Click(F<PanelEx>(save, "cancelPanel")); };
            timer.Start();
            save.ShowDialog();
            Assert.False(save.isSaved);
            var settings = new Ui.Dialogs.SettingsDialog();
            F<NumericUpDown>(settings, "valueUpDown").Value = 5000;
            Click(F<Button>(settings, "okButton"));
            Assert.Equal(5000, settings.SelectedValue);
        }

        [Fact]
        public void ChartInputAndComboChart()
        {
            Assert.Equal(55.5m, F<NumericUpDown>(new Ui.ChartInput.ChartInputForm(55.5f, 16), "valueUpDown").Value);
            var chart = new Ui.Charts.ComboChartControl();
            chart.BindCombinations(FrmMain.Combinations("AA,AKs,AhKd,AK"));
            var curve = F<ZedGraph.ZedGraphControl>(chart, "zedGraphControl").GraphPane.CurveList[0];
            Assert.Equal(new[] { 6.0, 4, 1, 16 }, new[] { curve.Points[0].Y, curve.Points[1].Y, curve.Points[2].Y, curve.Points[3].Y });
            Assert.Equal("AKs: 4 combinations", chart.GetType().GetMethod("FormatPointValue", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(chart, new object[] { null, null, curve, 1 }));
        }

        [Fact]
        public void SmallWindows()
        {
            Assert.Equal("T", F<Label>(new Ui.DraggableWindows.DraggableWindow("msg", "T"), "titleLabel").Text);
            var error = new Ui.Errors.ErrorForm(new Exception("boom"));
            error.Show();
            F<LinkLabel>(error, "detailsLinkLabel").Links[0].Enabled = true;
            error.GetType().GetMethod("OnDetailsLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(error, new object[] { null, null });
            Assert.True(F<RichTextBox>(error, "detailsTextBox").Visible);
            Assert.Contains("ERROR System.Exception: boom", File.ReadAllText(MessageLog.MessageLogWriter.LogPath));
            Assert.Equal("hi", F<Label>(new StatusBanner.MessageBanner("hi"), "messageLabel").Text);
            new DraggableForms.DraggableSplashForm().Show();
            var sidebar = new SidebarForms.SidebarForm(2);
            sidebar.Show();
            Assert.True(F<PanelEx>(sidebar, "panelEx3").Visible);
            Assert.Equal("Board", F<Label>(sidebar, "labelTitle").Text);
            F<UiControls.ToggleImageControl>(sidebar, "toggleControl").SetChecked(false);
            Assert.Equal(32, sidebar.ClientSize.Height);
            Assert.Equal("JaldaVio", F<Label>(new Controls.About.AboutPanel(), "label1").Text);
            var panel = new ScrollablePanel.ScrollablePanelControl();
            var scrolled = new List<string>();
            panel.HorizontalScrolled += (s, e) => scrolled.Add("horizontal " + e.ScrollOrientation);
            panel.VerticalScrolled += (s, e) => scrolled.Add("vertical " + e.ScrollOrientation);
            panel.RaiseVerticalScroll(ScrollEventType.First);
            panel.RaiseHorizontalScroll(ScrollEventType.First);
            Assert.Equal(new[] { "vertical VerticalScroll", "horizontal HorizontalScroll" }, scrolled);
            panel.VerticalMaximum = 100; panel.VerticalValue = 40; panel.HorizontalLargeChange = 20; panel.VerticalLargeChange = 30;
            Assert.Equal(new[] { 100, 40, 20, 30 }, new[] { panel.VerticalMaximum, panel.VerticalValue, panel.HorizontalLargeChange, panel.VerticalLargeChange });
            int raised = -1;
            panel.HorizontalScrolled += (s, e) => raised = e.NewValue;
            panel.RaiseHorizontalScroll(ScrollEventType.LargeIncrement);
            Assert.Equal(panel.HorizontalValue, raised);
        }

        [Fact]
        public void HandSavedAndLoadedThroughTheWebService()
        {
            using (new TorveRioService.Server("http://localhost:18733/"))
            using (var client = new TorveRio.ServiceSoapClient(new BasicHttpBinding(), new EndpointAddress("http://localhost:18733/Service.asmx")))
            {
                int id = client.SaveValreZoCalcHand(new TorveRio.Hand { Board = "2c7d9h", Names = new[] { "A", "B" }, Cards = new[] { "AhAd", "QQ,AKs" } });
                var hand = client.SelectValreZoCalcHand(id);
                Assert.Equal(new object[] { 1, "2c7d9h", "B", "QQ,AKs" }, new object[] { hand.HandID, hand.Board, hand.Names[1], hand.Cards[1] });
                Assert.Null(client.SelectValreZoCalcHand(9));
            }
        }

        [Fact]
        public void LoadedHandSitsOnTheSavedSeats()
        {
            using (new TorveRioService.Server("http://localhost:8731/"))
            {
                var main = new FrmMain();
                // Mono's HTTP client posts its continuations to the WinForms context that FrmMain installed here, and this
                // thread blocks in each synchronous call, so now and then a call hung for its minute; Windows doesn't post them.
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
                main.ShowTable(new List<Entry> { new Entry { Name = "Hero", Cards = "AhAd", Seat = 1 }, new Entry { Name = "Villain", Cards = "KK", Seat = 3 } }, "");
                Click(Find(main, "Save hand (web service)"));
                main.ShowTable(new List<Entry>(), "");
                Click(Find(main, "Load saved hand"));
                Assert.Equal(new[] { "Hero", null, "Villain" }, main.SeatHands.GetRange(0, 3).ConvertAll(hand => hand?.Name));
                using (var client = new TorveRio.ServiceSoapClient())
                    typeof(FrmMain).GetField("savedHandId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, client.SaveValreZoCalcHand(new TorveRio.Hand { Board = "", Names = new[] { "A", "B" }, Cards = new[] { "AhAd", "KK" } }));
                var errors = new Timer { Interval = 200, Enabled = true };
                errors.Tick += (s, e) => { foreach (Form f in new List<Form>(Application.OpenForms.OfType<Ui.Errors.ErrorForm>())) f.Close(); };
                Click(Find(main, "Load saved hand"));
                errors.Dispose();
                Assert.Equal(new[] { "A", "B", null }, main.SeatHands.GetRange(0, 3).ConvertAll(hand => hand?.Name));
            }
        }

        [Fact]
        public void HelpersAndJoinedForms()
        {
            App.AssemblyResolving.AssemblyResolver.EnsureHandlerRegistered();
            Assert.Null(Type.GetType("X, NoSuchAssembly"));
            Assert.Null(new Licensing.SerialKeyHelper().BuildKey());
            FrmMain.Instance = Launch.Program.MainForm = new FrmMain { HandHistoryText = "abc" };
            var viewer = new DocumentViewer.DocumentViewerForm("t", "m", "f", true);
            viewer.GetType().GetMethod("OnMaximizeClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(viewer, new object[] { null, null });
            Assert.Equal(FormWindowState.Maximized, Launch.Program.MainForm.WindowState);
            var state = new StatusDisplay.TableState();
            state.UpdateRiskLevel(new StatusDisplay.Likelihood { Phase1 = 5, Phase2 = 3, Phase3 = 2 }, 0);
            Assert.Equal("(3)", F<Label>(state, "phaseTwoLabel").Text);
            var editor = new TextEditor.TextEditorForm();
            editor.Show();
            Assert.Equal("abc", F<RichTextBox>(editor, "contentTextBox").Text);
            Assert.Equal(new ulong[] { 5 }, new GroupData.CardSet { Cards = { 5 } });
        }
    }
}
