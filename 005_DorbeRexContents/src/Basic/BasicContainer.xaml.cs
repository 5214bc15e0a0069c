/*
 * Steps through a fixed sequence of seven guide pages, showing one page at a time, using left and
 * right arrow images. Each page load aborts any pending report threads and starts a new one. That
 * thread waits five seconds and then reports the page index, so only pages that stay on screen
 * that long are counted. The arrows act as buttons: a press swaps the image and sets a flag, and a
 * release moves the index only if the flag is still set, because leaving the arrow clears it.
 */
using RennoRio.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Threading;

namespace DorbeRex.Contents.Basic {
    public partial class BasicContainer : UserControl {
        /// <summary>
        /// The arrows walk the pages in this order; each page is created once and reused, so it
        /// keeps its state between visits.
        /// </summary>
        List<UserControl> Screens = null;
        int CurrentIndex = 0;
        /// <summary>
        /// Report threads still waiting to fire; each one removes itself after reporting.
        /// </summary>
        List<Thread> ThreadCache = null;
        /// <summary>
        /// Set on press and cleared on leave, so a release counts as a click only if the pointer
        /// stayed on the arrow.
        /// </summary>
        bool LeftMouseDown = false;
        bool RightMouseDown = false;
        
        public BasicContainer()
        {
            InitializeComponent();
            Screens = new List<UserControl>();
            Screens.Add(new Introduction());
            Screens.Add(new LimpingRanges());
            Screens.Add(new FlopAggression());
            Screens.Add(new SpecialStats());
            Screens.Add(new Badges());
            Screens.Add(new CaddyScatter());
            Screens.Add(new Conclusion());

            CurrentIndex = 0;
            ThreadCache = new List<Thread>();
            LoadUserControl();
        }

        // Load the current screen (and take care of the left and right images
        void LoadUserControl() {
            try {
                // Aborting cancels the report for the page being left if its five seconds have not
                // yet passed.
                foreach (Thread task in ThreadCache) {
                    task.Abort();
                }
                ThreadCache.Clear();
            }
            catch { }

            imgLeft.Visibility = Visibility.Visible;
            imgRight.Visibility = Visibility.Visible;
            // Hiding the arrow at each end keeps CurrentIndex between 0 and Screens.Count-1,
            // because the click handlers do not check bounds.
            if (CurrentIndex == 0) imgLeft.Visibility = Visibility.Hidden;
            if (CurrentIndex == Screens.Count-1) imgRight.Visibility = Visibility.Hidden;

            // A page can have only one parent, so the previous page is removed before the new one
            // is added.
            currentScreen.Children.Clear();
            currentScreen.Children.Add(Screens.ElementAt(CurrentIndex));

            Thread th = new Thread(ReportUsage);
            ThreadCache.Add(th);
            UsageState state = new UsageState();
            state.Thread = th;
            state.Index = CurrentIndex;
            th.Start(state);
        }

        /// <summary>
        /// Runs on the worker thread; an abort during the sleep ends it before anything is
        /// reported.
        /// </summary>
        void ReportUsage(object state) {
            try {
                UsageState usage = (UsageState)state;
                Thread.Sleep(5000);
                GlobalController.ReportBasicUsage(usage.Index);
                ThreadCache.Remove(usage.Thread);
            }
            catch { }
        }

        private void imgLeft_MouseDown(object sender, MouseButtonEventArgs e) {
            imgLeft.Source = new BitmapImage(new Uri("pack://application:,,,/DorbeRex;component/Resources/Buttons/Left.png"));
            LeftMouseDown = true;
        }

        private void imgLeft_MouseUp(object sender, MouseButtonEventArgs e) {
            imgLeft.Source = new BitmapImage(new Uri("pack://application:,,,/DorbeRex;component/Resources/Buttons/LeftOn.png"));
            if (LeftMouseDown) {
                CurrentIndex--;
                LoadUserControl();
            }
        }

        private void imgLeft_MouseLeave(object sender, MouseEventArgs e) {
            imgLeft.Source = new BitmapImage(new Uri("pack://application:,,,/DorbeRex;component/Resources/Buttons/Left-Grey.png"));
            LeftMouseDown = false;
        }

        private void imgLeft_MouseEnter(object sender, MouseEventArgs e) { }

        private void imgRight_MouseEnter(object sender, MouseEventArgs e) { }

        private void imgRight_MouseLeave(object sender, MouseEventArgs e) {
            imgRight.Source = new BitmapImage(new Uri("pack://application:,,,/DorbeRex;component/Resources/Buttons/Right-Grey.png"));
            RightMouseDown = false;
        }

        private void imgRight_MouseDown(object sender, MouseButtonEventArgs e) {
            imgRight.Source = new BitmapImage(new Uri("pack://application:,,,/DorbeRex;component/Resources/Buttons/RightOn.png"));
            RightMouseDown = true;
        }

        private void imgRight_MouseUp(object sender, MouseButtonEventArgs e) {
            imgRight.Source = new BitmapImage(new Uri("pack://application:,,,/DorbeRex;component/Resources/Buttons/Right.png"));
            if (RightMouseDown) {
                CurrentIndex++;
                LoadUserControl();
            }
        }

        /// <summary>
        /// Carries the thread to remove from the cache and the page index to report.
        /// </summary>
        private class UsageState {
            public Thread Thread { get; set; }
            public int Index { get; set; }
        }
    }
}
