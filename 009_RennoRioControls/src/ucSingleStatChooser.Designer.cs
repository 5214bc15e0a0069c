namespace RennoRio.Controls {
    /// <summary>
    ///    TreeView component to select the single stat for analysis.
    /// </summary>
    public partial class ucSingleStatChooser {

        private bool _contentLoaded;

        /// <summary>
        ///    TreeView component.
        /// </summary>
        internal System.Windows.Controls.TreeView tvAll;

        /// <summary>
        ///    stats component.
        /// </summary>
        internal System.Windows.Controls.TreeViewItem stats;

        /// <summary>
        ///    VPIP component.
        /// </summary>
        internal System.Windows.Controls.TreeViewItem VPIP;

        /// <summary>
        ///    PFR component.
        /// </summary>
        internal System.Windows.Controls.TreeViewItem PFR;

        /// <summary>
        ///    ThreeBet component.
        /// </summary>
        internal System.Windows.Controls.TreeViewItem ThreeBet;

        /// <summary>
        ///    Steal component.
        /// </summary>
        internal System.Windows.Controls.TreeViewItem Steal;

        /// <summary>
        ///    AggressionFactor component.
        /// </summary>
        internal System.Windows.Controls.TreeViewItem AggressionFactor;

        /// <summary>
        ///    AggressionPercent component.
        /// </summary>
        internal System.Windows.Controls.TreeViewItem AggressionPercent;

        /// <summary>
        ///    WTSD component.
        /// </summary>
        internal System.Windows.Controls.TreeViewItem WTSD;

        /// <summary>
        ///    WSD component.
        /// </summary>
        internal System.Windows.Controls.TreeViewItem WSD;

        /// <summary>
        ///    WWSF component.
        /// </summary>
        internal System.Windows.Controls.TreeViewItem WWSF;

        /// <summary>
        ///    BB100 component.
        /// </summary>
        internal System.Windows.Controls.TreeViewItem BB100;

        /// <summary>
        ///    dorbeRex component.
        /// </summary>
        internal System.Windows.Controls.TreeViewItem dorbeRex;

        /// <summary>
        ///    Builds the tree with the fixed stats branch and the notes branch.
        /// </summary>
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;

            tvAll = new System.Windows.Controls.TreeView();

            stats = new System.Windows.Controls.TreeViewItem();
            stats.Header = "Stats";
            VPIP = AddStatItem(stats, "VPIP");
            PFR = AddStatItem(stats, "PFR");
            ThreeBet = AddStatItem(stats, "ThreeBet");
            Steal = AddStatItem(stats, "Steal");
            AggressionFactor = AddStatItem(stats, "AggressionFactor");
            AggressionPercent = AddStatItem(stats, "AggressionPercent");
            WTSD = AddStatItem(stats, "WTSD");
            WSD = AddStatItem(stats, "WSD");
            WWSF = AddStatItem(stats, "WWSF");
            BB100 = AddStatItem(stats, "BB100");
            tvAll.Items.Add(stats);

            dorbeRex = new System.Windows.Controls.TreeViewItem();
            dorbeRex.Header = "Notes";
            tvAll.Items.Add(dorbeRex);

            this.Content = tvAll;
        }

        private static System.Windows.Controls.TreeViewItem AddStatItem(System.Windows.Controls.TreeViewItem parent, string header) {
            System.Windows.Controls.TreeViewItem item = new System.Windows.Controls.TreeViewItem();
            item.Header = header;
            parent.Items.Add(item);
            return item;
        }
    }
}
