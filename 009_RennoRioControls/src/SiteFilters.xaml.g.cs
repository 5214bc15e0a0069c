using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Editors;

namespace RennoRio.Controls {

    /// <summary>
    /// SiteFilters
    /// </summary>
    public class SiteFilters : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        #region Initialization of event 'anyChange'
        
        private System.EventHandler<System.Windows.RoutedEventArgs> anyChangeHandler;
        
        public event System.EventHandler<System.Windows.RoutedEventArgs> anyChange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                System.EventHandler<System.Windows.RoutedEventArgs> expected;
                System.EventHandler<System.Windows.RoutedEventArgs> current = this.anyChangeHandler;
                do
                {
                    expected = current;
                    System.EventHandler<System.Windows.RoutedEventArgs> combined = (System.EventHandler<System.Windows.RoutedEventArgs>)System.Delegate.Combine(expected, value);
                
                    current = System.Threading.Interlocked.CompareExchange(ref this.anyChangeHandler, combined, expected);
                } while ((object)current != (object)expected);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                System.EventHandler<System.Windows.RoutedEventArgs> expected;
                System.EventHandler<System.Windows.RoutedEventArgs> current = this.anyChangeHandler;
                do
                {
                    expected = current;
                    System.EventHandler<System.Windows.RoutedEventArgs> reduced = (System.EventHandler<System.Windows.RoutedEventArgs>)System.Delegate.Remove(expected, value);
                
                    current = System.Threading.Interlocked.CompareExchange(ref this.anyChangeHandler, reduced, expected);
                } while ((object)current != (object)expected);
            }
        }
        
        #endregion
        private string _siteList;

        #line 11 "..\..\SiteFilters.xaml"
        internal ComboBoxEditEx cbPokerSites;
        
        #line default
        #line hidden
        private bool _contentLoaded;

        #line default
        #line hidden

        public string SelectedSites
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                string sites = "";

                if (this.cbPokerSites.SelectedItems.Count == this.cbPokerSites.Items.Count)
                {
                    return "";
                }

                foreach (ComboBoxEditItem item in this.cbPokerSites.SelectedItems)
                {
                    sites = sites + item.Tag.ToString() + i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(26982);
                }

                return sites;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._siteList = value;
                this.FillSiteItems();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SiteFilters(string siteList)
        {
            this.InitializeComponent();
            this._siteList = siteList;
            this.FillSiteItems();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SiteFilters()
        {
            this.InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        #region Helper method for Initialize
        private void FillSiteItems()
        {
            this.cbPokerSites.Items.Clear();
            this.cbPokerSites.Text = "";

            if (this._siteList == null)
            {
                this._siteList = "";
            }

            var item10 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(26988),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27012)
                             };

            this.cbPokerSites.Items.Add(item10);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27026)))
            {
                item10.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item10);
            }

            var item11 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27040),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27064)
                             };

            this.cbPokerSites.Items.Add(item11);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27078)))
            {
                item11.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item11);
            }

            var item12 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27092),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27108)
                             };

            this.cbPokerSites.Items.Add(item12);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27124)))
            {
                item12.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item12);
            }

            var item13 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27140),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27156)
                             };

            this.cbPokerSites.Items.Add(item13);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27172)))
            {
                item13.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item13);
            }

            var item14 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27188),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27214)
                             };

            this.cbPokerSites.Items.Add(item14);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27240)))
            {
                item14.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item14);
            }

            var item15 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27266),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27296)
                             };

            this.cbPokerSites.Items.Add(item15);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27310)))
            {
                item15.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item15);
            }

            var item16 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27324),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27344)
                             };

            this.cbPokerSites.Items.Add(item16);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27364)))
            {
                item16.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item16);
            }

            var item17 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27384),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27394)
                             };

            this.cbPokerSites.Items.Add(item17);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27404)))
            {
                item17.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item17);
            }

            var item18 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27414),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27426)
                             };

            this.cbPokerSites.Items.Add(item18);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27438)))
            {
                item18.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item18);
            }

            var item19 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27450),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27464)
                             };

            this.cbPokerSites.Items.Add(item19);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27478)))
            {
                item19.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item19);
            }

            var item20 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27492),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27510)
                             };

            this.cbPokerSites.Items.Add(item20);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27528)))
            {
                item20.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item20);
            }

            var item21 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27546),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27570)
                             };

            this.cbPokerSites.Items.Add(item21);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27594)))
            {
                item21.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item21);
            }

            var item22 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27618),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27636)
                             };

            this.cbPokerSites.Items.Add(item22);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27654)))
            {
                item22.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item22);
            }

            var item23 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27672),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27684)
                             };

            this.cbPokerSites.Items.Add(item23);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27696)))
            {
                item23.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item23);
            }

            var item24 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27708),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27726)
                             };

            this.cbPokerSites.Items.Add(item24);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27744)))
            {
                item24.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item24);
            }

            var item25 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27762),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27782)
                             };

            this.cbPokerSites.Items.Add(item25);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27802)))
            {
                item25.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item25);
            }

            var item26 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27822),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27832)
                             };

            this.cbPokerSites.Items.Add(item26);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27842)))
            {
                item26.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item26);
            }

            var item27 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27852),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27872)
                             };

            this.cbPokerSites.Items.Add(item27);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27892)))
            {
                item27.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item27);
            }

            var item28 = new ComboBoxEditItem
                             {
                                 Content = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27912),
                                 Tag = i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27928)
                             };

            this.cbPokerSites.Items.Add(item28);

            if (this._siteList.Contains(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27944)))
            {
                item28.IsSelected = true;
                this.cbPokerSites.SelectedItems.Add(item28);
            }
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cbPokerSites_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            {
                if (this.anyChangeHandler == null)
                {
                    return;
                }

                this.anyChangeHandler(this, new RoutedEventArgs());
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (this._contentLoaded) {
                return;
            }
            this._contentLoaded = true;
            System.Uri resourceLocater = new System.Uri(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(27960), System.UriKind.Relative);
            
            #line 1 "..\..\SiteFilters.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            if ((connectionId == 1)) {
                this.cbPokerSites = ((ComboBoxEditEx)(target));
                this.cbPokerSites.anyChange += (sender, e) => this.cbPokerSites_SelectionChanged(sender, null);
                return;
            }
            this._contentLoaded = true;
        }
    }
}
