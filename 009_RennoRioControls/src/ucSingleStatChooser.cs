/*
 * Shows a tree with a fixed Stats branch and a Notes branch that the constructor fills from the
 * global note definitions. The notes are grouped into one node per category. The two properties
 * read the current selection: a leaf under Stats gives a stat name, and a leaf under a note
 * category gives the matching definition.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RennoRio.Business;

namespace RennoRio.Controls
{
    public partial class ucSingleStatChooser : UserControl
    {
        /// <summary>
        /// Selecting the Stats or Notes node itself gives null, because its parent is the TreeView
        /// rather than a TreeViewItem; selecting "PFR" gives "PFR".
        /// </summary>
        public string SelectedStat 
        {
            get
            {
                if (tvAll.SelectedItem == null)
                {
                    return null;
                }
                TreeViewItem t = (TreeViewItem)tvAll.SelectedItem;

                if (t.Parent == null || t.Parent.GetType()!=typeof(TreeViewItem))
                {
                    return null;
                }

                TreeViewItem p = (TreeViewItem)t.Parent;

                if (p.Header.ToString() != "Stats")
                {
                    return null;
                }

                return t.Header.ToString();
            }
        }

        /// <summary>
        /// Only items outside the Stats branch are matched, and they are matched by header text
        /// against definition names, not through Tag.
        /// </summary>
        public ReadDescription SelectedDefinition
        {
            get
            {

                if (tvAll.SelectedItem == null)
                {
                    return null;
                }
                TreeViewItem tvi = (TreeViewItem)tvAll.SelectedItem;

                if (tvi.Parent == null || tvi.Parent.GetType() != typeof(TreeViewItem))
                {
                    return null;
                }
                TreeViewItem parent = (TreeViewItem)tvi.Parent;
                if(parent.Header.ToString() == "Stats")
                {
                    return null;
                }
                // If no definition has that name, for example when a category node is selected,
                // the result is null.
                if (GlobalController.NoteDefinitions.Where(d => d.Name == tvi.Header.ToString()).Count() == 0)
                {
                    return null;
                }
                // If several definitions share the name, the first one wins.
                return GlobalController.NoteDefinitions
                    .Where(d => d.Name == tvi.Header.ToString()).First();
            }
        }


        public ucSingleStatChooser()
        {
            InitializeComponent();
            if (GlobalController.NoteDefinitions != null)
            {


                // Only notes that are not cyborg notes, are active and show opportunities are
                // listed.
                var notes = 
                    GlobalController.NoteDefinitions
                    .Where(a => a.IsCyborgNote == false 
                        && a.IsActive == true
                        && a.IsShowOpportunities == true);

                    notes = notes.Distinct().ToList();
                string lastCategory = "";
                TreeViewItem tvCategory = new TreeViewItem();

                // Sorting by category lets each new category value start a new header node; for
                // example, categories B, A, A become node A holding two notes, then node B holding
                // one.
                foreach (var nd in notes.OrderBy(a => a.Category))
                {
                    if (nd.Category != lastCategory)
                    {
                        tvCategory = new TreeViewItem();
                        tvCategory.Header = nd.Category;
                        this.dorbeRex.Items.Add(tvCategory);
                        lastCategory = nd.Category;
                    }

                    TreeViewItem tvi = new TreeViewItem();
                    tvi.Tag = nd;
                    tvi.Header = nd.Name;
                    tvCategory.Items.Add(tvi);
                }
            }
            else
            {
                // Without note definitions, the Notes branch is hidden.
                this.dorbeRex.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
}
