/*
 * A WPF control that plots scatter points on a canvas, placing each one by pot ratio along the
 * horizontal axis and by strength up the vertical axis, with colour set by street and by raise or
 * bet. Initialize does all the drawing: it rescales preflop points when the read definition is
 * preflop, hides shapes from earlier calls, and applies the street and action toggles as filters.
 * It then adds one shape per kept point, each with a tooltip and a click handler. The reset and
 * filter buttons call Initialize again with the model and the unscaled points it stored. Hovering
 * a point can attach a quick hand replay, and clicking one opens the full replayer.
 */
namespace DorbeRex.Contents
{
    using RennoRio.Business;
    using DorbeRex.Business;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using RennoRio.Controls;

    public partial class CaddyScatter : UserControl
    {
        /// <summary>
        /// Set by each Initialize call and reused by the reset, filter and click handlers, so
        /// Initialize must run before any of them.
        /// </summary>
        private CaddyModel model;
        /// <summary>
        /// Holds the points as passed in, before any preflop rescaling, so that redrawing always
        /// rescales from the originals and never scales twice.
        /// </summary>
        private List<ScatterPoint> scatterPoints;
        /// <summary>
        /// Only when this is set and its category is detected as "Preflop" does Initialize rescale
        /// strengths; the parameterless constructor leaves it null.
        /// </summary>
        private ReadDescription readDefinition;
        /// <summary>
        /// When true, tooltips use a short "ratio: strength/max" form instead of the full action,
        /// street and pot text.
        /// </summary>
        private bool isForIndividualDefinition;

        public bool IsPreflopScaled { get; set; }

        public Player Player { get; set; }

        /// <summary>
        /// Setting true collapses the button column, the button row and the action buttons; setting
        /// false only stores the flag and does not show them again.
        /// </summary>
        public bool IsForIndividualDefinition
        {
            set
            {
                if (value)
                {
                    this.btnGridColumn.Width = new GridLength(0.0);
                    this.btnGridRow.Height = new GridLength(0.0);
                    this.actionButtons.Visibility = Visibility.Collapsed;
                }
                this.isForIndividualDefinition = value;
            }
        }

        public CaddyScatter()
        {
            this.InitializeComponent();
            this.readDefinition = null;
        }

        /// <summary>
        /// Stores the definition but does not draw; Initialize must be called afterwards for the
        /// preflop check to take effect.
        /// </summary>
        public CaddyScatter(ReadDescription definition)
        {
            this.readDefinition = definition;
            this.InitializeComponent();
        }

        public CaddyScatter(CaddyModel model, List<ScatterPoint> points)
        {
            this.InitializeComponent();
            this.Initialize(model, points);
        }

        /// <summary>
        /// Loads the player from the first database and keeps it in Player, which also enables the
        /// hand preview in ToolTip_Opened.
        /// </summary>
        public CaddyScatter(CaddyModel model, int playerID)
        {
            this.InitializeComponent();
            Player player = model.PlayerLibrary.GetPlayer(playerID, model.Databases[0]);
            this.Player = player;
            this.Initialize(model, player.ScatterPoints.ToList<ScatterPoint>());
        }

        private void btnReset_Click(object o, RoutedEventArgs e)
        {
            // Clears all six toggles, so both filters fall back to showing everything before the
            // redraw.
            this.btnPF.IsChecked = this.btnF.IsChecked = this.btnT.IsChecked = this.btnR.IsChecked = this.btnBet.IsChecked = this.btnRaise.IsChecked = false;
            this.Initialize(this.model, this.scatterPoints);
        }

        private void Filter_Click(object o, RoutedEventArgs e)
        {
            // Redraws from the stored unscaled points using the current toggle states.
            this.Initialize(this.model, this.scatterPoints);
        }

        /// <summary>
        /// Runs each time a point's tooltip opens and appends a quick replay of that point's hand,
        /// but only when a Player is set.
        /// </summary>
        private void ToolTip_Opened(object s, RoutedEventArgs e)
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // The culture is switched for the replay build and restored afterwards; any
                // exception is swallowed and the restore still runs.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                ToolTip tip = (ToolTip) s;
                if (this.Player != null)
                {
                    StackPanel content = (StackPanel) tip.Content;
                    // The panel starts with just the text block, so a count above one means a
                    // replayer was added on an earlier opening and is not built again.
                    if (content.Children.Count <= 1)
                    {
                        ScatterPoint point = (ScatterPoint) tip.Tag;
                        // Looks up the hand in the database at the point's own index, so points
                        // drawn from several databases resolve correctly.
                        Hand handByID = GlobalController.Databases[point.DatabaseIndex].GetHandByID((int) point.HandID);
                        QuickReplayer player = new QuickReplayer();
                        player.Populate(handByID, this.Player.Name);
                        content.Children.Add(player);
                    }
                }
            }
            catch
            {
            }
            Thread.CurrentThread.CurrentCulture = currentCulture;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Initialize(CaddyModel model, List<ScatterPoint> points)
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            bool hasPoints = false;
            int step = 0;
            // Keeps the caller's list so the unscaled points are stored even when the drawn list
            // is swapped for a rescaled copy.
            List<ScatterPoint> storedPoints = points;
            if ((this.readDefinition != null) && (this.readDefinition.AutoDetectCategory() == "Preflop"))
            {
                this.IsPreflopScaled = true;
                // New objects are built so the stored originals keep their strengths. For example,
                // strength 169 becomes 169*100/169 = 100, and 50 becomes 5000/169 = 29 after
                // integer division.
                List<ScatterPoint> list = new List<ScatterPoint>();
                foreach (ScatterPoint point in points)
                {
                    ScatterPoint item = new ScatterPoint {
                        Strength = (point.Strength * 100) / 0xa9,
                        PotRatio = point.PotRatio,
                        HandID = point.HandID,
                        IsRaise = point.IsRaise,
                        Street = point.Street,
                        DatabaseIndex = point.DatabaseIndex
                    };
                    list.Add(item);
                }
                points = list;
            }
            try
            {
                // The German culture is active for all drawing below, so the "0.0" and "0.00"
                // tooltip formats use a decimal comma; 1.5 shows as "1,50".
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Logger.WriteLog("Starting Scatter " + points.Count + " pts", false);
                // The step counter only records progress, so a caught exception can log how far
                // drawing got.
                step = 1;
                this.model = model;
                this.scatterPoints = storedPoints;
                step = 2;
                // Shapes from earlier calls are collapsed rather than removed, so after a redraw
                // only the newly added shapes are visible.
                foreach (UIElement element in this.cnvMain.Children)
                {
                    if (element.GetType().In<Type>(new Type[] { typeof(Ellipse), typeof(Rectangle) }))
                    {
                        element.Visibility = Visibility.Collapsed;
                    }
                }
                step = 3;
                // An empty list shrinks the control to zero size and reports that nothing was
                // drawn.
                if ((points == null) || (points.Count == 0))
                {
                    this.Height = 0.0;
                    this.Width = 0.0;
                    return false;
                }
                step = 4;
                // A street filter applies only when at least one street toggle is checked; with
                // none checked, every street is shown. The same holds for the action filter below.
                bool showAllStreets = (this.btnPF.IsChecked == false) && (this.btnF.IsChecked == false) && (this.btnT.IsChecked == false) && (this.btnR.IsChecked == false);
                bool showAllActions = (this.btnBet.IsChecked == false) && (this.btnRaise.IsChecked == false);
                bool check;
                step = 5;
                // The canvas takes its size from the settings, and the control adds a 20-unit
                // margin in width and a 15-unit margin in height.
                this.cnvMain.Height = (double) model.Settings.ScatterHeight;
                this.cnvMain.Width = (double) model.Settings.ScatterWidth;
                this.Height = this.cnvMain.Height + 15.0;
                this.Width = this.cnvMain.Width + 20.0;
                step = 6;
                // The largest pot ratio sets the horizontal range, clamped to between 1.2 and 4,
                // so a few huge ratios cannot squeeze the rest. For example, a maximum of 6 uses
                // 4, and a maximum of 0.8 uses 1.2.
                decimal maxRatio = points.Max<ScatterPoint>(scatterPoint => scatterPoint.PotRatio);
                if (maxRatio > 4M)
                {
                    maxRatio = 4M;
                }
                if (maxRatio < 1.2M)
                {
                    maxRatio = 1.2M;
                }
                // Strength is drawn on a 0–100 scale over the canvas height minus 5. With a height
                // of 205, yScale is 2.
                decimal yScale = ((decimal) (this.cnvMain.Height - 5.0)) / 100M;
                // With a width of 310 and maxRatio 2.5, xScale is 300 / 2.5 = 120, so ratio 1.0
                // lands at x = 120.
                decimal xScale = ((decimal) (this.cnvMain.Width - 10.0)) / maxRatio;
                step = 7;
                foreach (ScatterPoint point in points)
                {
                    Shape shape;
                    // A point is drawn if either authorization flag is set; without either, only
                    // points on the Showdown street are drawn.
                    if ((GlobalController.IsHoldemAuthorized || GlobalController.IsOmahaAuthorized) || (point.Street == ActionStreets.Showdown))
                    {
                        // Points with zero strength or zero pot ratio are never drawn and do not
                        // count toward the return value.
                        if ((point.Strength != 0) && (point.PotRatio != 0M))
                        {
                            hasPoints = true;
                            shape = null;
                            // A point at ratio 4 or above is drawn as a rectangle, which marks it
                            // as clamped to the right edge.
                            if (point.PotRatio < 4M)
                            {
                                shape = new Ellipse();
                            }
                            else
                            {
                                shape = new Rectangle();
                            }
                            string streetName = "";
                            switch (point.Street)
                            {
                                case ActionStreets.Hold:
                                {
                                    step = 8;
                                    streetName = "Preflop";
                                    if (point.IsRaise)
                                    {
                                        shape.Fill = new SolidColorBrush((Color) ColorConverter.ConvertFromString(model.Settings.PreFlopReraiseColor));
                                    }
                                    else
                                    {
                                        shape.Fill = new SolidColorBrush((Color) ColorConverter.ConvertFromString(model.Settings.PreFlopOpenRaiseColor));
                                    }
                                    break;
                                }
                                case ActionStreets.Flop:
                                {
                                    step = 9;
                                    streetName = "Flop";
                                    if (point.IsRaise)
                                    {
                                        shape.Fill = new SolidColorBrush((Color) ColorConverter.ConvertFromString(model.Settings.FlopRaiseColor));
                                    }
                                    else
                                    {
                                        shape.Fill = new SolidColorBrush((Color) ColorConverter.ConvertFromString(model.Settings.FlopBetColor));
                                    }
                                    break;
                                }
                                case ActionStreets.Turn:
                                {
                                    step = 10;
                                    streetName = "Turn";
                                    if (point.IsRaise)
                                    {
                                        shape.Fill = new SolidColorBrush((Color) ColorConverter.ConvertFromString(model.Settings.TurnRaiseColor));
                                    }
                                    else
                                    {
                                        shape.Fill = new SolidColorBrush((Color) ColorConverter.ConvertFromString(model.Settings.TurnBetColor));
                                    }
                                    break;
                                }
                                // Showdown points are labelled "River" and use the river colours.
                                case ActionStreets.Showdown:
                                {
                                    step = 11;
                                    streetName = "River";
                                    if (point.IsRaise)
                                    {
                                        shape.Fill = new SolidColorBrush((Color) ColorConverter.ConvertFromString(model.Settings.RiverRaiseColor));
                                    }
                                    else
                                    {
                                        shape.Fill = new SolidColorBrush((Color) ColorConverter.ConvertFromString(model.Settings.RiverBetColor));
                                    }
                                    break;
                                }
                            }
                            // A raise point is skipped only when the raise toggle is explicitly
                            // unchecked; a null (indeterminate) state keeps it. Non-raise points
                            // are judged by the bet toggle in the same way.
                            if (!showAllActions)
                            {
                                step = 11;
                                if (point.IsRaise)
                                {
                                    check = this.btnRaise.IsChecked != null;
                                    if (check)
                                    {
                                        check = !this.btnRaise.IsChecked.GetValueOrDefault();
                                    }
                                    if (check)
                                    {
                                        continue;
                                    }
                                }
                                if ((!point.IsRaise && (this.btnBet.IsChecked != null)) && !this.btnBet.IsChecked.GetValueOrDefault())
                                {
                                    continue;
                                }
                            }
                            step = 12;
                            // Each point is judged only by its own street's toggle, and a null
                            // toggle never excludes it.
                            if (!showAllStreets)
                            {
                                step = 13;
                                if ((point.Street == ActionStreets.Hold) && (this.btnPF.IsChecked != null))
                                {
                                    check = !this.btnPF.IsChecked.GetValueOrDefault();
                                    if (check)
                                    {
                                        continue;
                                    }
                                }
                                if ((point.Street == ActionStreets.Flop) && (this.btnF.IsChecked != null))
                                {
                                    check = !this.btnF.IsChecked.GetValueOrDefault();
                                    if (check)
                                    {
                                        continue;
                                    }
                                }
                                if ((point.Street == ActionStreets.Turn) && (this.btnT.IsChecked != null))
                                {
                                    check = !this.btnT.IsChecked.GetValueOrDefault();
                                    if (check)
                                    {
                                        continue;
                                    }
                                }
                                if ((point.Street == ActionStreets.Showdown) && (this.btnR.IsChecked != null))
                                {
                                    check = !this.btnR.IsChecked.GetValueOrDefault();
                                    if (check)
                                    {
                                        continue;
                                    }
                                }
                            }
                            // This tag is replaced further down by the point itself, which is what
                            // Point_MouseDown reads.
                            shape.Tag = point.HandID;
                            shape.Height = 5.0;
                            shape.Width = 5.0;
                            step = 14;
                            string raiseText = "No";
                            if (point.IsRaise)
                            {
                                raiseText = "Yes";
                            }
                            StackPanel panel = new StackPanel();
                            TextBlock block = new TextBlock();
                            int strength = point.Strength;
                            int strengthMax = 100;
                            // Preflop strength in the tooltip is scaled back to a 169 maximum. A
                            // rescaled 29 shows as 29*169/100 = 49, out of 169.
                            if (point.Street == ActionStreets.Hold)
                            {
                                strength = (strength * 0xa9) / 100;
                                strengthMax = 0xa9;
                            }
                            if (this.isForIndividualDefinition)
                            {
                                block.Text = point.PotRatio.ToString("0.0") + ": " + strength + "/" + strengthMax;
                            }
                            else
                            {
                                block.Text = raiseText + " " + streetName + " Pot: " + point.PotRatio.ToString("0.00") + "x " + strength + "/" + strengthMax;
                            }
                            panel.Orientation = System.Windows.Controls.Orientation.Vertical;
                            panel.Children.Add(block);
                            ToolTip tip = new ToolTip {
                                Content = panel
                            };
                            // The handler is attached per tooltip, and the point in the tooltip's
                            // tag tells ToolTip_Opened which hand to load.
                            tip.Opened += new RoutedEventHandler(this.ToolTip_Opened);
                            tip.Tag = point;
                            shape.ToolTip = tip;
                            // ShowDuration is in milliseconds, so the tooltip stays open for 20
                            // seconds.
                            ToolTipService.SetShowDuration(tip, 0x4e20);
                            ToolTipService.SetShowDuration(shape, 0x4e20);
                            shape.Tag = point;
                            shape.MouseDown += new MouseButtonEventHandler(this.Point_MouseDown);
                            // The clamp changes the point object itself. Its shape was already
                            // chosen from the unclamped ratio, so an off-scale point is drawn as a
                            // rectangle at the 4.0 position.
                            if (point.PotRatio > 4M)
                            {
                                point.PotRatio = 4M;
                            }
                            step = 15;
                            // The 3-unit shift roughly centres the 5-unit shape on its x value.
                            // For example, ratio 1.0 at xScale 120 gives left 117.
                            double left = ((double) (point.PotRatio * xScale)) - 3.0;
                            double top = (double) (point.Strength * yScale);
                            Canvas.SetLeft(shape, left);
                            // Canvas y grows downward, so the top offset is taken from the canvas
                            // height. Strength 50 at yScale 2 on a 205-high canvas gives a top of
                            // 105.
                            Canvas.SetTop(shape, this.cnvMain.Height - top);
                            step = 0x10;
                            this.cnvMain.Children.Add(shape);
                        }
                    }
                }
                step = 0x11;
                // Draws a dashed vertical reference line at pot ratio 1.0. A new line is added on
                // every call.
                Line line = new Line();
                line.X1 = 1.0 * ((double) xScale);
                line.X2 = 1.0 * ((double) xScale);
                step = 0x12;
                line.Y1 = 0.0;
                line.Y2 = this.cnvMain.Height;
                line.Stroke = new SolidColorBrush(Colors.Black);
                step = 0x13;
                DoubleCollection strokeDashArray = new DoubleCollection();
                strokeDashArray.Add(2.0);
                strokeDashArray.Add(2.0);
                line.StrokeDashArray = strokeDashArray;
                line.StrokeDashCap = PenLineCap.Round;
                step = 20;
                this.cnvMain.Children.Add(line);
                // Keeps the bet-size label 15 units above the canvas bottom after the canvas is
                // resized.
                Canvas.SetTop(this.tbBetSize, this.cnvMain.Height - 15.0);
            }
            catch (Exception exception)
            {
                // Failures are logged with the last step reached, and the method then returns
                // whatever hasPoints was at that moment.
                Logger.WriteError("Scatter fail: " + exception.Message + ";before " + step);
                Logger.WriteLog("Scatter fail: " + exception.Message + ";before step " + step, false);
            }
            finally
            {
                // The caller's culture is restored on every exit, including the early return for
                // an empty list.
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
            // True if at least one point passed the authorization, zero-value and non-zero checks,
            // even if the toggles then filtered every such point out.
            return hasPoints;
        }

        /// <summary>
        /// Opens a fixed web page with the system's default handler and ignores any failure to
        /// start it.
        /// </summary>
        private void image2_MouseDown(object s, MouseButtonEventArgs e)
        {
            try
            {
                Process.Start("https://www.tordavan.com/Shop/Plugin");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clicking a point loads its hand from its own database and opens the full replayer with
        /// an empty note. Errors are logged, and the culture is restored afterwards.
        /// </summary>
        private void Point_MouseDown(object s, MouseButtonEventArgs e)
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // The German culture is set while the hand is loaded and the replayer is
                // requested, matching Initialize.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Shape shape = (Shape) s;
                // The shape's tag holds the full point, which gives both the database index and
                // the hand ID.
                ScatterPoint point = (ScatterPoint) shape.Tag;
                Hand handByID = GlobalController.Databases[point.DatabaseIndex].GetHandByID((int) point.HandID);
                // The replayer gets the hand's text as a one-item list, along with a note that has
                // empty text, an empty range and a fresh definition.
                this.model.RequestReplayer(new List<string> { handByID.Text }, new NoteDetails {
                    Text = "",
                    SparkRange = new Dictionary<int, int>(),
                    Definition = new ReadDescription()
                });
            }
            catch (Exception exception)
            {
                Logger.WriteError("ReplayHand: " + exception.Message);
                Logger.WriteLog("ReplayHand fail: " + exception.Message, true);
            }
            Thread.CurrentThread.CurrentCulture = currentCulture;
        }
    }
}
