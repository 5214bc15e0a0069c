/*
 * Draws hands as a scatter plot on a canvas, one small shape per recorded action, with pot ratio
 * across and hand strength up, colored by street and by bet versus raise. Each constructor stores
 * the eight color strings, and three of them go on to call Initialize. Initialize keeps the points
 * and size so that the Reset and Clear handlers can redraw using the toggle buttons as street and
 * action filters. It switches the thread culture to en-US while drawing and restores it
 * afterwards. Hovering a shape can add a quick replay of its hand to the tooltip, and clicking a
 * shape raises replayerRequested with that hand's text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Linq;
using RennoRio.Business;
using RennoRio.Controls;
using System.Collections.Generic;
using System.Windows.Shapes;
using System.Windows.Input;
using System.Diagnostics;
using System.Threading;
using System.Globalization;

namespace Rennorio.Controls
{
    /// <summary>
    /// Interaction logic for CaddyScatter.xaml
    /// </summary>
    public partial class CaddyScatter : UserControl
    {
        /// <summary>
        /// The points last passed to Initialize, after any preflop rescaling. Reset_Click and
        /// Clear_Click redraw from this list.
        /// </summary>
        private List<ScatterPoint> holdPoints;

        /// <summary>
        /// Raised from a shape's MouseDown handler with the clicked hand's text. Nothing is raised
        /// when no handler is attached.
        /// </summary>
        public event EventHandler<ReplayerRequestedEventArgs> replayerRequested;

        /// <summary>
        /// Set only by the NoteDetails constructor. When it is non-null and its category is
        /// "Preflop", Initialize rescales strengths and keeps at most the last 1000 points.
        /// </summary>
        private ReadDescription desc;

        /// <summary>
        /// The height and width from the last Initialize call, kept so that the button handlers can
        /// redraw at the same size.
        /// </summary>
        private double holdHeight;
        private double holdWidth;

        /// <summary>
        /// True only for the NoteDetails constructor. It selects the shorter tooltip text, which
        /// leaves out the action word.
        /// </summary>
        private bool isScatterConstructor = false;
        /// <summary>
        /// Set to true by Initialize when a preflop note's points are rescaled. Nothing in this
        /// class sets it back to false.
        /// </summary>
        public bool IsPreflopScaled { get; set; }
        public Player Player { get; set; }

        /// <summary>
        /// These color strings are parsed by ColorConverter for each drawn point. A string it can't
        /// parse throws inside Initialize, and the outer catch logs the error, so the remaining
        /// points are not drawn.
        /// </summary>
        public string PreFlopOpenRaiseColor
        {
            get;
            set;
        }

        public string PreFlopReraiseColor
        {
            get;
            set;
        }

        public string FlopBetColor
        {
            get;
            set;
        }

        public string FlopRaiseColor
        {
            get;
            set;
        }

        public string TurnBetColor
        {
            get;
            set;
        }

        public string TurnRaiseColor
        {
            get;
            set;
        }

        public string RiverBetColor
        {
            get;
            set;
        }

        public string RiverRaiseColor
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the plot for a saved note. The toolbar row and column are shrunk to zero and its
        /// controls collapsed, so the filters stay at whatever state the XAML gives them.
        /// </summary>
        public CaddyScatter(NoteDetails note, double height, double width,
            string PreFlopOpenRaiseColor,
            string PreFlopReraiseColor,
            string FlopBetColor,
            string FlopRaiseColor,
            string TurnBetColor,
            string TurnRaiseColor,
            string RiverBetColor,
            string RiverRaiseColor)
        {
            // desc must be set before Initialize runs, because Initialize checks it to decide on
            // preflop rescaling.
            desc = note.Definition;
            isScatterConstructor = true;

            this.Background = new SolidColorBrush(Colors.LightGray);
            this.PreFlopReraiseColor = PreFlopReraiseColor;
            this.PreFlopOpenRaiseColor = PreFlopOpenRaiseColor;
            this.FlopBetColor = FlopBetColor;
            this.FlopRaiseColor = FlopRaiseColor;
            this.TurnBetColor = TurnBetColor;
            this.TurnRaiseColor = TurnRaiseColor;
            this.RiverBetColor = RiverBetColor;
            this.RiverRaiseColor = RiverRaiseColor;

            InitializeComponent();

            // Zero-sized grid lengths hide the button area while the controls still exist for
            // Initialize to read.
            btnGridColumn.Width = new GridLength(0);
            btnGridRow.Height = new GridLength(0);
            image2.Visibility = tbBetSize.Visibility = textBlock1.Visibility = actionButtons.Visibility = System.Windows.Visibility.Collapsed;
            Initialize(note.ScatterPoints, height, width);
        }

        /// <summary>
        /// Builds an empty plot. No points are drawn until Initialize is called by the caller.
        /// </summary>
        public CaddyScatter(double height, double width,
            string PreFlopOpenRaiseColor,
            string PreFlopReraiseColor,
            string FlopBetColor,
            string FlopRaiseColor,
            string TurnBetColor,
            string TurnRaiseColor,
            string RiverBetColor,
            string RiverRaiseColor)
        {
            InitializeComponent();

            desc = null;

            this.PreFlopReraiseColor = PreFlopReraiseColor;
            this.PreFlopOpenRaiseColor = PreFlopOpenRaiseColor;
            this.FlopBetColor = FlopBetColor;
            this.FlopRaiseColor = FlopRaiseColor;
            this.TurnBetColor = TurnBetColor;
            this.TurnRaiseColor = TurnRaiseColor;
            this.RiverBetColor = RiverBetColor;
            this.RiverRaiseColor = RiverRaiseColor;
        }

        /// <summary>
        /// Builds the plot straight from a point list. With desc left null, no preflop rescaling
        /// takes place.
        /// </summary>
        public CaddyScatter(List<ScatterPoint> points, double height, double width,
            string PreFlopOpenRaiseColor,
            string PreFlopReraiseColor,
            string FlopBetColor,
            string FlopRaiseColor,
            string TurnBetColor,
            string TurnRaiseColor,
            string RiverBetColor,
            string RiverRaiseColor)
        {
            InitializeComponent();

            this.PreFlopReraiseColor = PreFlopReraiseColor;
            this.PreFlopOpenRaiseColor = PreFlopOpenRaiseColor;
            this.FlopBetColor = FlopBetColor;
            this.FlopRaiseColor = FlopRaiseColor;
            this.TurnBetColor = TurnBetColor;
            this.TurnRaiseColor = TurnRaiseColor;
            this.RiverBetColor = RiverBetColor;
            this.RiverRaiseColor = RiverRaiseColor;

            Initialize(points, height, width);
        }

        /// <summary>
        /// Keeps the player so that hovering a shape can build a quick replay under that player's
        /// name.
        /// </summary>
        public CaddyScatter(Player player, double height, double width,
            string PreFlopOpenRaiseColor,
            string PreFlopReraiseColor,
            string FlopBetColor,
            string FlopRaiseColor,
            string TurnBetColor,
            string TurnRaiseColor,
            string RiverBetColor,
            string RiverRaiseColor)
        {
            InitializeComponent();

            this.PreFlopReraiseColor = PreFlopReraiseColor;
            this.PreFlopOpenRaiseColor = PreFlopOpenRaiseColor;
            this.FlopBetColor = FlopBetColor;
            this.FlopRaiseColor = FlopRaiseColor;
            this.TurnBetColor = TurnBetColor;
            this.TurnRaiseColor = TurnRaiseColor;
            this.RiverBetColor = RiverBetColor;
            this.RiverRaiseColor = RiverRaiseColor;

            Player = player;

            // Copies the player's points into a new list, which then becomes holdPoints.
            Initialize(player.ScatterPoints.ToList(), height, width);
        }

        /// <summary>
        /// Returns true when at least one point passed the data checks. This happens before the
        /// filters are applied, so it can be true even when every shape was filtered out. An empty
        /// list, or an exception raised before any point qualified, returns false.
        /// </summary>
        public bool Initialize(List<ScatterPoint> points, double height, double width)
        {
            holdHeight = height;
            holdWidth = width;

            // The caller's culture, restored in the finally block whatever path Initialize takes.
            CultureInfo holdCulture = Thread.CurrentThread.CurrentCulture;

            bool hasHandData = false;
            // Progress marker written into the error log, showing roughly which step threw.
            int myElement = 0;

            if (desc != null)
            {
                // Preflop strengths arrive on a 0..169 scale and are mapped to 0..100 so that they
                // share the vertical axis with the other streets.
                if (desc.AutoDetectCategory() == "Preflop")
                {
                    IsPreflopScaled = true;

                    List<ScatterPoint> newPoints = new List<ScatterPoint>();

                    // Skip keeps only the newest 1000 points. For example, 1200 points skip the
                    // first 200.
                    List<ScatterPoint> BtnPoints = points.Count > 1000 ? points.Skip(points.Count - 1000).ToList() : points;

                    foreach (ScatterPoint p in BtnPoints)
                    {
                        // New point objects are created here, so the rescaling does not change the
                        // caller's list. Integer division truncates: a strength of 84 becomes
                        // 8400/169 = 49.
                        ScatterPoint newPoint = new ScatterPoint()
                        {
                            Strength = p.Strength * 100 / 169,
                            PotRatio = p.PotRatio,
                            HandID = p.HandID,
                            IsRaise = p.IsRaise,
                            Street = p.Street,
                            DatabaseIndex = p.DatabaseIndex
                        };
                        newPoints.Add(newPoint);
                    }

                    points = newPoints;
                }
            }

            try
            {
                // The en-US culture fixes the decimal separator used by ToString("n2") in the
                // tooltips.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                Logger.WriteLog(@"Function Enter - CaddyScatter initialize with " + points.Count + @"points", false);

                myElement = 1;
                holdPoints = points;

                myElement = 2;
                //Reset the canvas
                foreach (object ob in cnvMain.Children)
                {
                    // Only ellipses and rectangles from earlier draws are hidden. They stay in
                    // Children, and each call adds new shapes on top of them.
                    if (ob.GetType().In(new Type[] { typeof(Ellipse), typeof(Rectangle) }))
                    {
                        ((UIElement)ob).Visibility = Visibility.Collapsed;
                    }
                }

                myElement = 3;
                //Check for emptiness 
                if (points == null || points.Count == 0)
                {
                    // With no points the whole control collapses to zero size, and false is
                    // returned before any axis line is drawn.
                    this.Height = 0;
                    this.Width = 0;

                    return hasHandData;
                }

                myElement = 4;

                // When no street button is checked, the street filter is skipped and every street
                // is shown. Checking any one of them shows only the checked streets.
                bool patternIgnored = btnPF.IsChecked == false && btnF.IsChecked == false
                    && btnT.IsChecked == false && btnR.IsChecked == false;
                // The same rule applies to bet and raise: when neither is checked, both kinds are
                // shown.
                bool actionIgnored = btnBet.IsChecked == false && btnRaise.IsChecked == false;

                myElement = 5;
                cnvMain.Height = height;
                cnvMain.Width = width;

                // The control is 15 wider on height and 20 on width than the canvas, leaving room
                // around the plot.
                this.Height = cnvMain.Height + 15;
                this.Width = cnvMain.Width + 20;

                myElement = 6;
                //Define some range parameters 
                var mostHands = points.Max(a => a.PotRatio);

                // The largest pot ratio sets the x scale but is clamped to 1.2..4. For example, a
                // maximum of 0.5 is treated as 1.2, so small bets don't stretch across the full
                // width.
                if (mostHands > 4) mostHands = 4;
                if (mostHands < 1.2m) mostHands = 1.2m;

                //We need to normalize the data so that range from and range to are equal to
                //the normalization number
                decimal multiplier = (decimal)(cnvMain.Height - 5) / 100;
                // With a 200 by 300 canvas and a maximum ratio of 2.5, y gets (200-5)/100 = 1.95
                // per strength point and x gets (300-10)/2.5 = 116 per pot.
                decimal multiplierX = (decimal)(cnvMain.Width - 10) / mostHands;

                myElement = 7;

                foreach (ScatterPoint sp in points)
                {
                    // Points on streets other than the river are drawn only when one of the two
                    // authorization flags is set.
                    bool hasAllData = (GlobalController.IsHoldemAuthorized || GlobalController.IsOmahaAuthorized || sp.Street == ActionStreets.River);

                    // A point with zero strength or zero pot ratio is never drawn.
                    if (hasAllData && sp.Strength != 0 && sp.PotRatio != 0)
                    {
                        hasHandData = true;
                        Shape s = null;
                        // Points at 4 pots or more become rectangles. The clamp further down then
                        // pins them to the right edge.
                        if (sp.PotRatio < 4)
                        {
                            s = new Ellipse();
                        }
                        else
                        {
                            s = new Rectangle();
                        }

                        string streetString = "";
                        switch (sp.Street)
                        {
                            case ActionStreets.Preflop:
                                myElement = 8;
                                streetString = @"Preflop";
                                if (sp.IsRaise)
                                {
                                    s.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(PreFlopReraiseColor));
                                }
                                else
                                {
                                    s.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(PreFlopOpenRaiseColor));
                                }
                                break;
                            case ActionStreets.Flop:
                                myElement = 9;
                                streetString = @"Flop";

                                if (sp.IsRaise)
                                {
                                    s.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(FlopRaiseColor));
                                }
                                else
                                {
                                    s.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(FlopBetColor));
                                }
                                break;
                            case ActionStreets.Turn:
                                myElement = 10;
                                streetString = @"Turn";
                                if (sp.IsRaise)
                                {
                                    s.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(TurnRaiseColor));
                                }
                                else
                                {
                                    s.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(TurnBetColor));
                                }
                                break;
                            case ActionStreets.River:
                                myElement = 11;
                                streetString = @"River";
                                if (sp.IsRaise)
                                {
                                    s.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(RiverRaiseColor));
                                }
                                else
                                {
                                    s.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString(RiverBetColor));
                                }
                                break;
                        }

                        // A null IsChecked counts as checked for raises, because
                        // GetValueOrDefault(false) on the negation gives false. For bets, a null
                        // state also passes, because null == false is false.
                        if (!actionIgnored)
                        {
                            myElement = 11;
                            if (sp.IsRaise && (!btnRaise.IsChecked).GetValueOrDefault(false)) continue;
                            if (!sp.IsRaise && btnBet.IsChecked == false) continue;
                        }

                        myElement = 12;
                        if (!patternIgnored)
                        {
                            myElement = 13;
                            if (sp.Street == ActionStreets.Preflop && btnPF.IsChecked == false) continue;
                            if (sp.Street == ActionStreets.Flop && btnF.IsChecked == false) continue;
                            if (sp.Street == ActionStreets.Turn && btnT.IsChecked == false) continue;
                            if (sp.Street == ActionStreets.River && btnR.IsChecked == false) continue;
                        }

                        // The tag holds the hand ID, which both event handlers read back later.
                        s.Tag = sp.HandID;
                        s.Height = 5;
                        s.Width = 5;

                        myElement = 14;
                        //ToolTip
                        string preOrPost = "Postflop";
                        if (sp.IsRaise)
                        {
                            preOrPost = "Raise";
                        }

                        StackPanel panel = new StackPanel();
                        TextBlock t = new TextBlock();

                        // Preflop strength is converted back to the 169 scale for display, so
                        // truncation shows: a stored 49 reads as 49*169/100 = 82.
                        int strength = sp.Strength;
                        int potentialHands = 100;
                        if (sp.Street == ActionStreets.Preflop)
                        {
                            strength = strength * 169 / 100;
                            potentialHands = 169;
                        }

                        // Note plots show only the street, ratio and strength. The other plots
                        // also include the action word and the street name.
                        if (isScatterConstructor)
                        {
                            t.Text = "" + sp.Street + @" (" + sp.PotRatio.ToString("n2") + @"): " + strength + @"/" + potentialHands;
                        }
                        else
                        {
                            t.Text = sp.Street + @" " + preOrPost + streetString + @" (" + sp.PotRatio.ToString("n2") + @"): "
                                + strength + @"/" + potentialHands;
                        }

                        panel.Orientation = Orientation.Vertical;
                        panel.Children.Add(t);

                        ToolTip t1 = new ToolTip();
                        t1.Content = panel;
                        // The tooltip handler switches to en-US itself because it runs later,
                        // outside Initialize's culture switch.
                        t1.Opened += new RoutedEventHandler(
                            (object a, RoutedEventArgs c) =>
                            {
                                CultureInfo hold = Thread.CurrentThread.CurrentCulture;
                                try
                                {
                                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                                    ToolTip tip = (ToolTip)a;
                                    // A replay is built only when a Player was given, because
                                    // Player.Name labels it.
                                    if (Player != null)
                                    {
                                        StackPanel sp3 = (StackPanel)tip.Content;
                                        // Once a replay has been added the panel holds two
                                        // children, so later openings return at this point instead
                                        // of adding another.
                                        if (sp3.Children.Count > 1)
                                        {
                                            Thread.CurrentThread.CurrentCulture = hold;
                                            return;
                                        }

                                        // The hand is looked up in the point's own database. The
                                        // double cast unboxes the long HandID before narrowing it
                                        // to int.
                                        Hand h = GlobalController.Databases[sp.DatabaseIndex].GetHandByID((int)(long)tip.Tag);
                                        QuickReplayer qp = new QuickReplayer();
                                        qp.Populate(h, Player.Name);
                                        sp3.Children.Add(qp);
                                    }
                                }
                                catch
                                {
                                }

                                Thread.CurrentThread.CurrentCulture = hold;
                            });

                        t1.Tag = sp.HandID;
                        s.ToolTip = t1;
                        ToolTipService.SetShowDuration(t1, 20000);
                        ToolTipService.SetShowDuration(s, 20000);

                        s.Tag = sp.HandID;
                        s.MouseDown += new MouseButtonEventHandler(
                            (object a, MouseButtonEventArgs c) =>
                            {
                                CultureInfo hold1 = Thread.CurrentThread.CurrentCulture;
                                try
                                {
                                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                                    Shape shape = (Shape)a;
                                    // Unboxing needs the exact long type stored in Tag before the
                                    // value is narrowed to int for GetHandByID.
                                    long databaseIndex1 = (long)shape.Tag;

                                    Hand h = GlobalController.Databases[sp.DatabaseIndex].GetHandByID((int)databaseIndex1);

                                    // The request carries only the hand's text and an empty note
                                    // whose definition is a fresh ReadDescription.
                                    if (replayerRequested != null)
                                    {
                                        replayerRequested(this, new ReplayerRequestedEventArgs()
                                        {
                                            HandHistories = new List<string>() { h.Text },
                                            NoteDetails = new NoteDetails()
                                            {
                                                Text = "",
                                                SparkRange = new Dictionary<int, int>(),
                                                Definition = new ReadDescription()
                                            }
                                        });
                                    }
                                }
                                catch (Exception e)
                                {
                                    Logger.WriteError(@"Function Error - CaddyScatter Initialization tool tip " + e.Message);
                                    Logger.WriteLog(@"Function Error - CaddyScatter Initialization tool tip " + e.Message, true);
                                }
                                Thread.CurrentThread.CurrentCulture = hold1;

                            });

                        // This changes the point's own PotRatio, so values above 4 are drawn at
                        // the 4-pot edge.
                        if (sp.PotRatio > 4) sp.PotRatio = 4;
                        myElement = 15;
                        // Subtracting 3 roughly centers the 5-wide shape on its x value. For
                        // example, ratio 1 at 116 per pot gives a left of 113.
                        var dx = (double)(sp.PotRatio * multiplierX) - 3;
                        var dy = (double)((decimal)sp.Strength * multiplier);

                        Canvas.SetLeft(s, dx);

                        // Canvas y grows downward, so strength is measured up from the bottom.
                        // Strength 50 at 1.95 gives a top of 200 - 97.5 = 102.5.
                        Canvas.SetTop(s, cnvMain.Height - dy);

                        myElement = 16;
                        cnvMain.Children.Add(s);
                    }
                }

                //Add a line to mark a pot-sized bet
                myElement = 17;
                Line l = new Line();
                // The dashed vertical line marks a ratio of exactly 1, the pot-sized bet, at one
                // unit of multiplierX from the left.
                l.X1 = 1 * (double)multiplierX;
                l.X2 = 1 * (double)multiplierX;

                myElement = 18;
                l.Y1 = 0;
                l.Y2 = cnvMain.Height;

                l.Stroke = new SolidColorBrush(Colors.Black);

                myElement = 19;
                DoubleCollection collection = new DoubleCollection();
                collection.Add(2);
                collection.Add(2);
                l.StrokeDashArray = collection;

                l.StrokeDashCap = PenLineCap.Round;

                myElement = 20;
                cnvMain.Children.Add(l);

                // Keeps the bet-size label 15 units above the canvas bottom after the height
                // changes.
                tbBetSize.SetValue(Canvas.TopProperty, (cnvMain.Height - 15));
            }
            catch (Exception e)
            {
                // Errors are logged together with myElement and not rethrown. Shapes added before
                // the failure stay on the canvas.
                Logger.WriteError(@"Function Error - In CaddyScatter Initialization " + e.Message + @" : " + myElement);
                Logger.WriteLog(@"Function Error - In CaddyScatter Initialization " + e.Message + @" : " + myElement, false);
            }
            finally
            {
                // The finally block also runs on the early empty-list return, so the caller's
                // culture always comes back.
                Thread.CurrentThread.CurrentCulture = holdCulture;
            }

            return hasHandData;
        }

        /// <summary>
        /// Redraws from the stored points using the current filter button states.
        /// </summary>
        void Reset_Click(object sender, RoutedEventArgs e)
        {
            Initialize(holdPoints, holdHeight, holdWidth);
        }

        /// <summary>
        /// Unchecking all six buttons turns off both filters, so every drawable point is shown
        /// again.
        /// </summary>
        void Clear_Click(object sender, RoutedEventArgs e)
        {
            btnPF.IsChecked = btnF.IsChecked = btnT.IsChecked = btnR.IsChecked = btnBet.IsChecked = btnRaise.IsChecked = false;
            Initialize(holdPoints, holdHeight, holdWidth);
        }

        /// <summary>
        /// Opens a web page with the default handler. Any failure to start it is swallowed.
        /// </summary>
        private void image2_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Process.Start("http://www.product-page.example/");
            }
            catch
            {
            }
        }
    }
}
