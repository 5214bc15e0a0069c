/*
 * Shows text raised by Logger.logReady in a text box. The event handler only enqueues each
 * message. Every second a DispatcherTimer queues Refresh on the thread pool. Refresh drains the
 * queue into one string and posts it to the UI thread, which appends it and scrolls to the end.
 * Closing the window unsubscribes and stops the timer.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using RennoRio.Business;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for frmLogSubscriber.xaml
    /// </summary>
    public partial class frmLogSubscriber : Window
    {
        /// <summary>
        /// A concurrent queue lets logReady enqueue from any thread while a pool thread drains it.
        /// </summary>
        private ConcurrentQueue<string> _queue;
        private DispatcherTimer _fireOff;
        public frmLogSubscriber()
        {
            InitializeComponent();
            _queue = new ConcurrentQueue<string>();
            Logger.logReady += new EventHandler<GlobalLogEventArgs>(LogReady);
            _fireOff = new DispatcherTimer();
            _fireOff.Interval = new TimeSpan(0, 0, 1);
            _fireOff.Tick += new EventHandler(FireOff);
            _fireOff.Start();
        }

        void FireOff(object o, EventArgs e)
        {
            try
            {
                // Tick runs on the UI thread; draining happens on the pool instead.
                ThreadPool.QueueUserWorkItem(new WaitCallback(Refresh), null);
            }
            catch { }
        }

        void Refresh(object o)
        {
            try
            {
                var str = new StringBuilder();
                string current = "";
                // Messages are joined with no separator, and one line break is added per tick, so
                // a tick with nothing queued still appends an empty line.
                while (_queue.Count > 0)
                {
                    current = "";
                    _queue.TryDequeue(out current);
                    str.Append(current);
                }

                // txtOut can only be changed on its dispatcher thread.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action(() =>
                    {
                        txtOut.Text += str.ToString() + "\r\n";
                        txtOut.ScrollToLine(txtOut.LineCount - 1);
                    }));
            }
            catch { }
        }

        void LogReady(object o, GlobalLogEventArgs e)
        {
            _queue.Enqueue(e.Contents);
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A new delegate for the same method and target compares equal, so this removes the
            // original subscription and the event stops referencing this window.
            Logger.logReady -= new EventHandler<GlobalLogEventArgs>(LogReady);
            _fireOff.Stop();
        }

        private void btnCopy_Click(object sender, RoutedEventArgs e)
        {
            Clipboard.SetText(txtOut.Text.Trim());
        }
    }
}
