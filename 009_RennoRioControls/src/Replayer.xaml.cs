/*
 * Partial WPF user control class that puts properties over its XAML child controls, declares
 * events for host code to subscribe to, and holds replay state fields. The constructor builds the
 * XAML tree, clears the action list, shows the convert menu for one application name, fixes the
 * thread culture, resets the board and starts a dispatcher timer that calls timer_Tick every
 * refreshInterval milliseconds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using RennoRio.Business;
using RennoRio.Business.Tables;
using DevExpress.Xpf.Core;

namespace RennoRio.Controls
{
  /// <summary>
  /// Interaction logic for Replayer.xaml
  /// </summary>

  public partial class Replayer : UserControl
  {
    // Properties

    // Simple Properties
    public bool IsPlayOnly { get; set; }
    /// <summary>
    /// No separate field backs this; it reads and writes the Text of txtHandNumber directly.
    /// </summary>
    public String HandNumber
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return txtHandNumber.Text;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        txtHandNumber.Text = value;
      }
    }
    public string Instructions
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Relies on the label's Content being non-null, since ToString on a null Content throws.
        return lblInstructions.Content.ToString();
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        lblInstructions.Content = value;
      }
    }
    public Int32 ActionIndex { get; set; }

    // Complex Properties
    public Hand Hand { get; set; }
    public BaseTable ShadowTable { get; set; }
    public TablePlayer Alpha { get; private set; }
    public TablePlayer Omega { get; private set; }

    // Events
    public event EventHandler<ReplayerRefreshEventArgs> refreshRequested;
    public event EventHandler<MaximumSampleEventArgs> sampleRequested;
    public event EventHandler<QuickFindRangeEventArgs> quickRangeRequested;
    public event EventHandler<QuickFindRangeEventArgs> quickReactionRequested;
    public event EventHandler<EventArgs> actionAdvanced;
    public event EventHandler<HoleCardsEventArgs> alphaCardsChanged;
    public event EventHandler<HoleCardsEventArgs> omegaCardsChanged;
    public event EventHandler<HoleCardsEventArgs> boardCardsChanged;
    public event EventHandler<ReplayerErrorEventArgs> error;
    public event EventHandler<MeisterReportEventArgs> reportRequested;

    // Local Fields
    List<TableAction> _actions;
    private Hand _hand;
    private System.Drawing.Bitmap[] _deck = new System.Drawing.Bitmap[15];
    private Int32 _indexOffset;

    Boolean allowRandomSpeeder;
    /// <summary>
    /// Timer period in milliseconds. It is read only once, in the constructor, so changing it
    /// afterwards does not change the running timer's Interval.
    /// </summary>
    Int32 refreshInterval = 1000;
    DispatcherTimer timer = new DispatcherTimer();

    public Replayer()
    {
      InitializeComponent();
      _actions = null;

      // Make Convert option available only to the one application
      if (GlobalController.ApplicationName == "OneAssault")
        mnuConvert.Visibility = System.Windows.Visibility.Visible;

      // Sets the culture of the thread running the constructor, so numbers format as en-US: 1.5
      // rather than 1,5.
      Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");   // Keep the numbers straight
      resetBoard();
      // Uses the TimeSpan(days, hours, minutes, seconds, milliseconds) overload, so a
      // refreshInterval of 1000 gives one second.
      timer.Interval = new TimeSpan(0, 0, 0, 0, refreshInterval);
      timer.Tick += new EventHandler(timer_Tick);
      // resetBoard has already run by this point, so the first tick finds a reset board.
      timer.Start();
    }

    private Boolean _ignoreSingleOrDoubleClick;
    private Boolean _playToEvent;
    private Boolean _bombPotInProgress;
    private Boolean _blueClockCircle;
    private Boolean _redClockCircle;
    private Dictionary<string, int> _seatIndexes;
    private Boolean _isRefreshing;
  }
}
