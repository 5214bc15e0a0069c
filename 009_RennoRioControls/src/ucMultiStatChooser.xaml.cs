namespace RennoRio.Controls
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using RennoRio.Business;

    public class ucMultiStatChooser : UserControl, IComponentConnector
    {
        internal TreeView tvAll;
        public TreeViewItem tvStats;
        public TreeViewItem tvRecommendedNotes;
        public TreeViewItem tvNotes;
        public TreeViewItem tvStackSize;
        private bool _contentLoaded;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ucMultiStatChooser()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddContents(List<ReadDescription> notable)
        {
            TreeViewItem newItem = new TreeViewItem();
            newItem.Header = new CheckBox { Content = "Stack Size (100BB)" };
            newItem.Tag = "100BB";
            this.tvStackSize = newItem;
            this.tvAll.Items.Add(this.tvStackSize);
            newItem = new TreeViewItem();
            newItem.Header = "Statistics";
            TreeViewItem item2 = new TreeViewItem();
            item2.Header = new CheckBox { Content = "VPIP" };
            item2.Tag = "VPIP";
            newItem.Items.Add(item2);
            TreeViewItem item3 = new TreeViewItem();
            item3.Header = new CheckBox { Content = "PFR" };
            item3.Tag = "PFR";
            newItem.Items.Add(item3);
            TreeViewItem item4 = new TreeViewItem();
            item4.Header = new CheckBox { Content = "AF" };
            item4.Tag = "AF";
            newItem.Items.Add(item4);
            TreeViewItem item5 = new TreeViewItem();
            item5.Header = new CheckBox { Content = "PFR to VPIP" };
            item5.Tag = "PFRVPIP";
            newItem.Items.Add(item5);
            TreeViewItem item6 = new TreeViewItem();
            item6.Header = new CheckBox { Content = "Steal" };
            item6.Tag = "Steal";
            newItem.Items.Add(item6);
            TreeViewItem item7 = new TreeViewItem();
            item7.Header = new CheckBox { Content = "Total Pot Size" };
            item7.Tag = "TotalPotSize";
            newItem.Items.Add(item7);
            TreeViewItem item8 = new TreeViewItem();
            item8.Header = new CheckBox { Content = "Showdown" };
            item8.Tag = "Showdown";
            newItem.Items.Add(item8);
            TreeViewItem item9 = new TreeViewItem();
            item9.Header = new CheckBox { Content = "Wasted CBet" };
            item9.Tag = "WastedCBet";
            newItem.Items.Add(item9);
            TreeViewItem item10 = new TreeViewItem();
            item10.Header = new CheckBox { Content = "Triple Barrel" };
            item10.Tag = "TripleBarrel";
            newItem.Items.Add(item10);
            TreeViewItem item11 = new TreeViewItem();
            item11.Header = new CheckBox { Content = "Double Barrel" };
            item11.Tag = "DoubleBarrel";
            newItem.Items.Add(item11);
            this.tvStats = newItem;
            this.tvAll.Items.Add(this.tvStats);
            if (GlobalController.NoteDefinitions != null && GlobalController.NoteDefinitions.Count > 0)
            {
                TreeViewItem item13 = new TreeViewItem();
                item13.Header = "Recommended Notes";
                this.tvRecommendedNotes = item13;
                if (notable.Count > 0)
                {
                    foreach (ReadDescription description in notable)
                    {
                        this.tvRecommendedNotes.Items.Add(GetItem(description));
                    }
                    this.tvAll.Items.Add(this.tvRecommendedNotes);
                }
                TreeViewItem item14 = new TreeViewItem();
                item14.Header = "All Notes";
                this.tvNotes = item14;
                foreach (ReadDescription description2 in GlobalController.NoteDefinitions.Where<ReadDescription>(x => x.IsActive))
                {
                    this.tvNotes.Items.Add(GetItem(description2));
                }
                this.tvAll.Items.Add(this.tvNotes);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private TreeViewItem GetItem(ReadDescription d)
        {
            TreeViewItem item = new TreeViewItem();
            item.Header = d.Name;
            TreeViewItem newItem = new TreeViewItem();
            newItem.Header = new CheckBox { Content = "Test (Random Sample)" };
            newItem.Tag = new DefinitionSelectWrapper
            {
                Definition = d,
                SelectionMode = RennoRio.Business.SelectionMode.TestMode
            };
            item.Items.Add(newItem);
            TreeViewItem item3 = new TreeViewItem();
            item3.Header = new CheckBox { Content = "Definition Only" };
            item3.Tag = new DefinitionSelectWrapper
            {
                Definition = d,
                SelectionMode = RennoRio.Business.SelectionMode.DefinitionOnly
            };
            item.Items.Add(item3);
            if (d.Output.ContainsAny(new string[] { "stack size", "amount invested", "highest wagered bet amount", "investment amount" }))
            {
                TreeViewItem item4 = new TreeViewItem();
                item4.Header = new CheckBox { Content = "Stack Size (Bank * Number of Players in the Hand)" };
                item4.Tag = new DefinitionSelectWrapper
                {
                    Definition = d,
                    SelectionMode = RennoRio.Business.SelectionMode.StackSize
                };
                item.Items.Add(item4);
            }
            return item;
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                Uri resourceLocator = new Uri("/RennoRio.Controls;component/ucmultistatchooser.xaml", UriKind.Relative);
                Application.LoadComponent(this, resourceLocator);
            }
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            if (connectionId == 1)
            {
                this.tvAll = (TreeView)target;
            }
            else
            {
                this._contentLoaded = true;
            }
        }
    }
}
