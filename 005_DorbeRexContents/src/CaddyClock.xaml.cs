/*
 * A WPF user control that plots timing points as a scatter chart on the canvas cnvMain. Each point
 * is placed left to right by its TimingDelay and bottom to top by its Strength, and its action
 * decides the fill colour. Initialize collapses any shapes already on the canvas, sizes the canvas
 * from the model settings and draws dashed grid lines. It then adds a node for each point that
 * passes the action and street toggle filters. Each node stores its HandID in Tag, which the
 * tooltip and click handlers use to fetch the hand. The reload and clear handlers rerun Initialize
 * with the model and points stored by the last run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using RennoRio.Business;
using DorbeRex.Business;
using System.Windows.Media.Effects;
using DevExpress.Xpf.Grid;
using System.Windows.Input;
using System.Windows.Documents;
using RennoRio.Controls;
using RennoRio.Business.Model.View;
using System.Windows;

namespace DorbeRex.Contents
{
	/// <summary>
	/// Interaction logic for CaddyClock.xaml
	/// </summary>
	public partial class CaddyClock : UserControl
	{
		#region Members
		CaddyModel model;
		List<TimingPoint> points;
        /// <summary>
        /// Chooses between the definition and scatter canvas sizes, and between the short and long
        /// tooltip text; it is read only inside Initialize.
        /// </summary>
        bool isForIndividual;

        public Player Player { get; set; }

        public bool IsForIndividualDefinition
        {
            set
            {
                // True collapses the button column and row to zero size. False only records the
                // flag and does not restore them.
                if(value)
                {
                    btnGridColumn.Width = new GridLength(0);
                    btnGridRow.Height = new GridLength(0);
                }

                isForIndividual = value;
            }
        }

		#endregion

		#region Initialization

		public CaddyClock()
		{
			InitializeComponent();
            // The parameterless path marks the control as an individual definition; the list
            // constructor below leaves the flag at its default of false.
            IsForIndividualDefinition = true;
		}

        public CaddyClock(CaddyModel model, int playerID)
        {
            InitializeComponent();
            IsForIndividualDefinition = false;

            // Looks the player up in the model's first database. If none is found, Initialize is
            // never called and the control keeps its XAML layout.
            Player = GlobalController.PlayerLibrary.GetPlayer(playerID, model.Databases[0]);

            if(Player != null)
            {
                Initialize(model, Player.TimingPoints.ToList());
            }
        }

		public CaddyClock(CaddyModel model, List<TimingPoint> points)
		{
			InitializeComponent();

            Initialize(model, points);
		}

        public void Initialize(CaddyModel model, List<TimingPoint> points)
		{
			// The thread culture is switched to en-US so the tooltip's "0.00" delay text always
			// uses a dot. The finally block restores it on every exit, including the early
			// returns.
			var oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Records the last step reached; its value is written to the log as "Incident" if an
            // exception is caught.
            var line = 0;

            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

                if(!model.Settings.IsUseCaddyClock)
                {
                    // With the clock disabled the control shrinks to nothing, and model and points
                    // are not stored for later reloads.
                    this.Height = 0;
                    this.Width = 0;
                   
                    return;
                }

                line = 1;
                this.model = model;
                this.points = points;

                line = 2;
                // Shapes from an earlier run are collapsed rather than removed, so each reload
                // draws its nodes over hidden ones.
                foreach (var child in cnvMain.Children)
                {
                    if (child.GetType().In(typeof(Ellipse), typeof(Rectangle), typeof(Line)))
                    {
                        ((UIElement)child).Visibility = Visibility.Collapsed;
                    }
                }

                line = 3;
                if (points == null || points.Count == 0)
                {
                    this.Height = 0;
                    this.Width = 0;

                    return;
                }

                line = 4;
                // A group in which no toggle is checked does not filter at all. IsChecked == false
                // is not true for a null (indeterminate) toggle, so such a toggle never excludes
                // points.
                bool noStreetFilter = btnPF.IsChecked == false && btnF.IsChecked == false && btnT.IsChecked == false && btnR.IsChecked == false;
                bool noActionFilter = btnBet.IsChecked == false && btnRaise.IsChecked == false && btnCall.IsChecked == false && btnCheck.IsChecked == false;

                line = 5;
                if (isForIndividual)
                {
                    cnvMain.Height = (double)model.Settings.DefinitionScatterHeight;
                    cnvMain.Width = (double)model.Settings.DefinitionScatterWidth;
                }
                else
                {
                    cnvMain.Height = (double)model.Settings.ScatterHeight;
                    cnvMain.Width = (double)model.Settings.ScatterWidth;
                }

                // Leaves margins of 15 below and 20 beside the canvas.
                this.Height = cnvMain.Height + 15;
                this.Width = cnvMain.Width + 20;

                line = 6;
                // One strength point is a hundredth of the usable height and one delay unit a
                // tenth of the usable width. For example, a canvas of 205 by 510 gives
                // strengthUnit 2 and delayUnit 50.
                decimal strengthUnit = (decimal)(cnvMain.Height - 5) / 100;
                decimal delayUnit = (decimal)(cnvMain.Width - 10) / 10;

                line = 7;
                // Draws ten dashed vertical lines at 1 to 10 delay units, for example at x = 50,
                // 100 … 500 with delayUnit 50.
                for (int i = 1; i <= 10; i++)
                {
                    Line gridLine = new Line();
                    gridLine.X1 = i * (double)delayUnit;
                    gridLine.X2 = i * (double)delayUnit;
                    line = 18;
                    gridLine.Y1 = 0;
                    gridLine.Y2 = cnvMain.Height;
                    gridLine.Stroke = new SolidColorBrush(Colors.Black);
                    line = 19;
                    DoubleCollection gridDashArray = new DoubleCollection();
                    gridDashArray.Add(2);
                    gridDashArray.Add(2);
                    gridLine.StrokeDashArray = gridDashArray;
                    gridLine.StrokeDashCap = PenLineCap.Round;
                    line = 20;
                    cnvMain.Children.Add(gridLine);
                }

                foreach (var point in points.Where(c => c.TimingDelay > 0))
                {
                    // When neither game is authorized, Initialize returns here. No nodes are
                    // drawn, and the closing line and the tbDelay position are skipped.
                    if (!GlobalController.IsHoldemAuthorized && !GlobalController.IsOmahaAuthorized)
                    {
                        return;
                    }

                    Shape node = null; 

                    // Delays below 1000 become ellipses. From 1000 upward nodeX reaches the cap of
                    // 10 units, so every rectangle sits on the right-hand edge line.
                    if (point.TimingDelay < 1000)
                    {
                        node = new Ellipse();
                    }
                    else
                    {
                        node = new Rectangle();
                    }

                    switch (point.Action)
                    {
                        case TableActions.Bet:
                            // Colours are parsed from setting strings. An action outside these
                            // four and None leaves Fill unset, but the node is still drawn.
                            node.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(model.Settings.ClockBetColor));
                            break;
                        case TableActions.Raise:
                            node.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(model.Settings.ClockRaiseColor));
                            break;
                        case TableActions.Call:
                            node.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(model.Settings.ClockCallColor));
                            break;
                        case TableActions.Check:
                            node.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(model.Settings.ClockCheckColor));
                            break;
                        case TableActions.None:
                            // Points with no action are skipped entirely.
                            continue;
                    }

                    if (!noActionFilter)
                    {
                        line = 11;
                        // A point is dropped only when its own action's toggle is unchecked.
                        // Points with an action outside these four pass the filter.
                        if (point.Action == TableActions.Raise && btnRaise.IsChecked == false)
                        {
                            continue;
                        }

                        if (point.Action == TableActions.Bet && btnBet.IsChecked == false)
                        {
                            continue;
                        }

                        if (point.Action == TableActions.Check && btnCheck.IsChecked == false)
                        {
                            continue;
                        }

                        if (point.Action == TableActions.Call && btnCall.IsChecked == false)
                        {
                            continue;
                        }
                    }

                    line = 12;
                    if (!noStreetFilter)
                    {
                        line = 13;
                        // This filter works like the action filter, but for streets.
                        if (point.Street == ActionStreets.Preflop && btnPF.IsChecked == false)
                        {
                            continue;
                        }

                        if (point.Street == ActionStreets.Flop && btnF.IsChecked == false)
                        {
                            continue;
                        }

                        if (point.Street == ActionStreets.Turn && btnT.IsChecked == false)
                        {
                            continue;
                        }

                        if (point.Street == ActionStreets.River && btnR.IsChecked == false)
                        {
                            continue;
                        }
                    }

                    node.Tag = point.HandID;
                    node.Height = 5;
                    node.Width = 5;

                    line = 14;
                    ToolTip tt = new ToolTip();
                    var sp = new StackPanel();
                    var stk = new TextBlock();
                    int strength = point.Strength;
                    // The strength scale is 100 on later streets and 169 on preflop. The same 169
                    // is used as the 1.69 divisor for the node's height.
                    var pot = 100;

                    if (point.Street == ActionStreets.Preflop)
                    {
                        pot = 169;
                    }

                    if (!isForIndividual)
                    {
                        // The delay is divided by 100 before the decimal cast. For example, 1500
                        // shows as "15.00s".
                        stk.Text = "Hand #" + ((decimal)(point.TimingDelay / 100)).ToString("0.00") + "s, " + strength + "% of " + pot;
                    }
                    else
                    {
                        stk.Text = "Hand #" + ((decimal)(point.TimingDelay / 100)).ToString("0.00") + "s, " + point.Action + " " + point.Street + " " + strength + "% of " + pot;
                    }

                    sp.Orientation = Orientation.Vertical;
                    sp.Children.Add(stk);
                    tt.Content = sp;
                    tt.Tag = point.HandID;

                    // A 20-second show duration leaves time to read the replayer that tt_Opened
                    // adds.
                    ToolTipService.SetShowDuration(tt, 20000);
                    ToolTipService.SetShowDuration(node, 20000);
                    tt.Opened += tt_Opened;
                    node.ToolTip = tt;
                    // The HandID is boxed as it is stored in Tag; both handlers unbox it as long.
                    node.Tag = point.HandID;
                    node.MouseDown += node_MouseDown;

                    line = 15;
                    //Calculating x and y of Shape object
                    double nodeX = point.TimingDelay / 100;
                    // Caps the position at 10 delay units. For example, a delay of 1500 gives 15,
                    // which is capped to 10, then 10 × 50 = 500.
                    if (nodeX > 10)
                    {
                        nodeX = 10;
                    }
                    nodeX *= (double)delayUnit;
                    // Canvas Y grows downward, so the node's top is Height − nodeY. For example,
                    // strength 50 with strengthUnit 2 gives nodeY 100 and top 105 on a 205-high
                    // canvas. On preflop, 169 × 2 / 1.69 = 200 reaches the top of the usable
                    // range.
                    double nodeY = (double)((decimal)point.Strength * strengthUnit);
                    if (point.Street == ActionStreets.Preflop)
                    {
                        nodeY /= 1.69;
                    }

                    //Setting position in canvas
                    Canvas.SetLeft(node, nodeX);
                    Canvas.SetTop(node, (cnvMain.Height - nodeY));
                    line = 16;
                    cnvMain.Children.Add(node);
                }

                line = 17;
                Line myLine = new Line();
                // Marks x = 10 delay units, where capped delays and all rectangles land.
                myLine.X1 = 10 * (double)delayUnit;
                myLine.X2 = 10 * (double)delayUnit;
                line = 18;
                myLine.Y1 = 0;
                myLine.Y2 = cnvMain.Height;
                myLine.Stroke = new SolidColorBrush(Colors.Black);
                line = 19;
                DoubleCollection dashArray = new DoubleCollection();
                dashArray.Add(2);
                dashArray.Add(2);
                myLine.StrokeDashArray = dashArray;
                myLine.StrokeDashCap = PenLineCap.Round;
                line = 20;
                cnvMain.Children.Add(myLine);

                // Keeps the delay label 15 units above the canvas bottom.
                Canvas.SetTop(tbDelay, cnvMain.Height - 15);
            }
            catch (Exception ex)
            {
                Logger.WriteError("Caddy:" + ex.Message + ";Incident:" + line);
                Logger.WriteLog("Caddy:" + ex.Message + ";Incident:" + line, false);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
		}

        void tt_Opened(object sender, RoutedEventArgs e)
        {
            try
            {
                var ttt = sender as ToolTip;

                // Player is set only by the playerID constructor or from outside. Without it, the
                // tooltip stays text-only.
                if (Player != null)
                {
                    //Show the replay
                    var sp = ttt.Content as StackPanel;
                    // The replayer is added only on the first opening. Later openings find two
                    // children and stop here.
                    if (sp.Children.Count > 1)
                    {
                        return;
                    }

                    // Tag holds a boxed long, so it must be unboxed as long before narrowing to
                    // int.
                    var hand = GlobalController.Databases[0].GetHandByID((int)(long)ttt.Tag);
                    var repl = new QuickReplayer();
                    repl.Populate(hand, Player.Name);
                    sp.Children.Add(repl);
                }
            }
            catch
            {

            }
        }
		#endregion

		#region Events
		void node_MouseDown(object sender, MouseButtonEventArgs e)
		{
			Shape node = sender as Shape;

			long id = (long)node.Tag;

			var hand = GlobalController.Databases[0].GetHandByID((int)id);
			
			// Passes the hand's text with empty note details to the model's replayer request.
			model.RequestReplayer(new List<string>() { hand.Text }, new NoteDetails() { Text = "", SparkRange = new Dictionary<int, int>(), Definition = new ReadDescription() });
		}

		void reload_Click(object sender, RoutedEventArgs e)
		{
			// The toggles are read again inside Initialize, so the new filter state applies to
			// this redraw.
			Initialize(this.model, this.points);
		}

		void clear_Click(object sender, RoutedEventArgs e)
		{
			// Unchecks every toggle, which turns off both filters, so the redraw shows all
			// drawable points.
			this.btnPF.IsChecked = this.btnF.IsChecked = this.btnT.IsChecked = this.btnR.IsChecked = this.btnBet.IsChecked = this.btnRaise.IsChecked = this.btnCall.IsChecked = this.btnCheck.IsChecked = false;
			Initialize(this.model, this.points);
		}

		void img_MouseDown(object sender, MouseButtonEventArgs e)
		{
            try
            {
                // Opens a fixed web page with the shell's default handler; any failure to launch
                // is ignored.
                System.Diagnostics.Process.Start("http://www.clock-guide.example/cm/index.php?option=com_content&view=article&id=59&Itemid=81");
            }
            catch
            {

            }
		}

		#endregion
	}
}
