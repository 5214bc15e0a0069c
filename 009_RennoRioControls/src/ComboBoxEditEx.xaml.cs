/*
 * Shows a combo box of checkable items whose text is a fixed label when every item counts as
 * selected, and empty otherwise. The constructor binds Items as the combo's source. Checkbox
 * clicks, source updates and a 100 ms timer all call SetText to refresh that text. The timer runs
 * while the control is loaded and stops on Unloaded, and checkbox clicks also raise anyChange for
 * outside listeners.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace RennoRio.Controls
{
    /// <summary>
    /// ComboBoxEditEx.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ComboBoxEditEx : UserControl
    {
        /// <summary>
        /// Raised after each checkbox click, once the text has been refreshed, with this control as
        /// sender.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;
        DispatcherTimer dispatcherTimer;
        public ComboBoxEditEx()
        {
            InitializeComponent();
            
            Items = new ObservableCollection<DevExpress.Xpf.Editors.ComboBoxEditItem>();
            cbContent.ItemsSource = Items;

            dispatcherTimer = new DispatcherTimer();
            // A 100 ms tick means changes made to Items outside the handlers reach the text within
            // about a tenth of a second.
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            dispatcherTimer.Tick += DispatcherTimer_Tick;
            dispatcherTimer.Start();
            Loaded += (s, args) => dispatcherTimer.Start();
            Unloaded += (s, args) => dispatcherTimer.Stop();
        }

        private void DispatcherTimer_Tick(object sender, EventArgs e)
        {
            // set text
            SetText();
        }

        public ObservableCollection<DevExpress.Xpf.Editors.ComboBoxEditItem> Items { get; set; }
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            // refresh the text shown in the combobox after a checkbox changed
            SetText();

            // Skips raising the event when no handler is attached.
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }

        /// <summary>
        ///     make string value,and result show at window combobox content
        /// </summary>
        private void SetText()
        {
            // SelectedItems falls back to all items when none are checked, so the label also
            // appears with nothing checked: 3 items with 0 checked gives 3 == 3.
            if(SelectedItems.Count == Items.Count)
                cbContent.Text = "전체";
            else
                cbContent.Text = "";
        }
        public string Text { get; set; }
        public System.Collections.Generic.List<DevExpress.Xpf.Editors.ComboBoxEditItem> SelectedItems
        {
            get
            {
                // With no item checked, every item is returned, so an empty selection behaves as
                // if all were selected.
                if (Items.Count(x => x.IsSelected) == 0)
                    return Items.ToList();
                else
                    return Items.Where(x => x.IsSelected).ToList();
            }
            set
            {
            }
        }
        private void cbContent_SourceUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
        {
            SetText();
        }
    }
}
