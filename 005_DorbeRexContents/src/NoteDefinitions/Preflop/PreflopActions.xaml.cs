/*
 * A WPF control that edits one preflop note setting: the set of selected preflop actions, shown as
 * checkboxes in MainGrid named "cb" plus an action name, and optional manual open-raise and
 * reraise bounds typed into text boxes. SelectedActions converts between a list of actions and
 * those checkbox states, and an empty list means every action is selected. Every change the
 * control reports is passed on through anyChange. Clicking an action's image opens a pnlBolt panel
 * in the main page's document group, built from Model, so Model must be set first.
 */
namespace DorbeRex.Contents.NoteDefinitions.Preflop
{
   using RennoRio.Business;
   using RennoRio.Controls;
   using DevExpress.Xpf.Docking;
   using DorbeRex.Business;
   using System;
   using System.Collections.Generic;
   using System.Diagnostics;
   using System.Windows;
   using System.Windows.Controls;
   using System.Windows.Input;

   public partial class PreflopActions : UserControl
   {
      /// <summary>
      /// Raised with this control as sender whenever AnythingChanged handles a change from a child
      /// control.
      /// </summary>
      public event EventHandler<RoutedEventArgs> anyChange;
      #region Properties, getter setters and private

      private CaddyModel caddyModel;
      
      public List<RennoRio.Business.PreflopActions> SelectedActions
      {
         get { return GetSelectedActions(); }
         set { SetSelectedActions(value); }
      }

      public bool IsManualOpenRaise
      {
         get { return (this.cbManualOpenRaise.IsChecked == true); }
      }
      /// <summary>
      /// The text box is parsed with decimal.Parse, so a value that is not a number throws. A blank
      /// box reads as 0.
      /// </summary>
      public decimal MinimumManualOpenRaise
      {
         get
         {
            if (txtMinimumOpenRaise.Text.Trim() == "")
            {
               return 0;
            }
            return decimal.Parse(txtMinimumOpenRaise.Text.Trim());
         }
         set
         {
            // Formats with grouping and up to two decimals, so 1234.5 shows as "1,234.5" and reads
            // back as 1234.5. A value of 0 leaves the checkbox as it was rather than clearing it.
            txtMinimumOpenRaise.Text = value.ToString("#,##0.##");
            if (value > 0)
            {
               cbManualOpenRaise.IsChecked = true;
            }
         }
      }
      public CaddyModel Model { get { return caddyModel; } set { caddyModel = value; } }
      public decimal MaximumManualOpenRaise
      {
         get
         {
            if (txtMaximumOpenRaise.Text.Trim() == "")
            {
               return 0;
            }
            return decimal.Parse(txtMaximumOpenRaise.Text.Trim());
         }
         set
         {
            txtMaximumOpenRaise.Text = value.ToString("#,##0.##");
            if (value > 0)
            {
               cbManualOpenRaise.IsChecked = true;
            }
         }
      }

      public bool IsManualReraise
      {
         get { return (this.cbManualReraise.IsChecked == true); }
      }
      /// <summary>
      /// Unlike the open-raise bounds, both reraise bounds read as 0 while cbManualReraise is
      /// unchecked, whatever the text box holds.
      /// </summary>
      public decimal MaximumManualReraise
      {
         get
         {
            if (cbManualReraise.IsChecked == false)
            {
               return 0;
            }
            if (txtMaximumPreflopRaiseRatio.Text.Trim() == "")
            {
               return 0;
            }
            return decimal.Parse(txtMaximumPreflopRaiseRatio.Text.Trim());
         }
         set
         {
            txtMaximumPreflopRaiseRatio.Text = value.ToString("#,##0.##");
            if (value > 0)
            {
               cbManualReraise.IsChecked = true;
            }
         }
      }
      public decimal MinimumManualReraise
      {
         get
         {
            if (cbManualReraise.IsChecked == false)
            {
               return 0;
            }
            if (txtMinimumPreflopRaiseRatio.Text.Trim() == "")
            {
               return 0;
            }
            return decimal.Parse(txtMinimumPreflopRaiseRatio.Text.Trim());
         }
         set
         {
            txtMinimumPreflopRaiseRatio.Text = value.ToString("#,##0.##");
            if (value > 0)
            {
               cbManualReraise.IsChecked = true;
            }
         }
      }

      public bool IsExclusive
      {
         set
         {
            if (value)
            {
               cbExclusive.IsChecked = true;
            }
            else
            {
               cbExclusive.IsChecked = false;
            }
         }
         get { return (this.cbExclusive.IsChecked == true); }
      }
      /// <summary>
      /// The assigned value is ignored. Any assignment, true or false, collapses both post
      /// checkboxes and their images and unchecks them. Once hidden, GetSelectedActions does not
      /// count them when deciding whether everything is selected.
      /// </summary>
      public bool IsHidePosts
      {
         set
         {
            this.imgPostSmall.Visibility = System.Windows.Visibility.Collapsed;
            this.cbPostSmall.Visibility = System.Windows.Visibility.Collapsed;
            this.cbPostSmall.IsChecked = false;
            this.cbPostBig.IsChecked = false;
            this.imgPostBig.Visibility = System.Windows.Visibility.Collapsed;
            this.cbPostBig.Visibility = System.Windows.Visibility.Collapsed;
         }
      }

      #endregion

      #region Constructors

      public PreflopActions()
      {
         InitializeComponent();
      }

      #endregion
      #region Events

      private void CheckBox_MouseUp(object sender, MouseButtonEventArgs e)
      {
         return;
      }

      private void AnythingChanged(object sender, RoutedEventArgs e)
      {
         if (this.anyChange != null)
         {
            this.anyChange(this, new RoutedEventArgs());
         }
      }
      /// <summary>
      /// Checks every checkbox directly in MainGrid except cbNone, including cbExclusive.
      /// </summary>
      private void SelectAll_Click(object sender, RoutedEventArgs e)
      {
         foreach (UIElement el in MainGrid.Children)
         {
            if (el.GetType() == typeof(CheckBox) && ((CheckBox)el).Name != "cbNone")
            {
               ((CheckBox)el).IsChecked = true;
            }
         }
      }
      /// <summary>
      /// Unchecks every checkbox directly in MainGrid except cbExclusive.
      /// </summary>
      private void ClearAll_Click(object sender, RoutedEventArgs e)
      {
         foreach (UIElement el in MainGrid.Children)
         {
            if (el.GetType() == typeof(CheckBox) && ((CheckBox)el).Name != "cbExclusive")
            {
               ((CheckBox)el).IsChecked = false;
            }
         }
      }
      #endregion
      #region Getter setter functs

      /// <summary>
      /// IsManualOpenRaise is read from the checkbox's current state. If a caller sets a manual
      /// open-raise bound above 0 before assigning an empty list, the else branch runs and every cb
      /// checkbox is cleared.
      /// </summary>
      private void SetSelectedActions(List<RennoRio.Business.PreflopActions> actions)
      {
         // An empty list with no manual open raise means "all". Every cb checkbox except
         // cbExclusive is checked, and then cbNone is unchecked.
         if (actions.Count == 0 && !IsManualOpenRaise)
         {
            foreach (UIElement el in MainGrid.Children)
            {
               if (el.GetType() == typeof(CheckBox))
               {
                  CheckBox c = (CheckBox)el;
                  if (c.Name.StartsWith("cb") && c.Name != "cbExclusive")
                  {
                     c.IsChecked = true;
                  }
               }
               cbNone.IsChecked = false;
            }
         }
         else
         {
            // First resets every cb-prefixed checkbox in MainGrid, then checks only the ones named
            // "cb" plus each listed action.
            foreach (UIElement el in MainGrid.Children)
            {
               if (el.GetType() == typeof(CheckBox))
               {
                  CheckBox c = (CheckBox)el;
                  if (c.Name.StartsWith("cb"))
                  {
                     c.IsChecked = false;
                  }
               }
            }
            foreach (RennoRio.Business.PreflopActions a in actions)
            {
               CheckBox c = (CheckBox)UIHelper.FindChild(MainGrid, "cb" + a.ToString(), typeof(CheckBox));
               c.IsChecked = true;
            }
         }
      }
      /// <summary>
      /// Each checked cb box is parsed back to the enum from its name minus the "cb" prefix,
      /// ignoring case. oneFound stays true only when no visible box is left unchecked, apart from
      /// those whose text contains "save only".
      /// </summary>
      private List<RennoRio.Business.PreflopActions> GetSelectedActions()
      {
         List<RennoRio.Business.PreflopActions> result = new List<RennoRio.Business.PreflopActions>();
         bool oneFound = true;
         foreach (UIElement el in MainGrid.Children)
         {
            if (el.GetType() == typeof(CheckBox))
            {
               CheckBox c = (CheckBox)el;
               if (c.Name.StartsWith("cb"))
               {
                  if (c.IsChecked == true)
                  {
                     result.Add((RennoRio.Business.PreflopActions)Enum.Parse(typeof(RennoRio.Business.PreflopActions), c.Name.Substring(2), true));
                  }
                  else
                  {
                     if (c.Visibility == System.Windows.Visibility.Visible && !c.Content.ToString().ToLower().Contains("save only"))
                     {
                        oneFound = false;
                     }
                  }
               }
            }
         }
         // When everything visible is checked, the result collapses to an empty list, meaning
         // "all", or to just None if cbNone is checked. This mirrors the empty-list case in
         // SetSelectedActions.
         if (oneFound)
         {
            result.Clear();
            if (cbNone.IsChecked == true)
            {
               result.Add(RennoRio.Business.PreflopActions.None);
            }
         }
         return result;
      }
      #endregion
      #region open up descr

      /// <summary>
      /// The image's name, minus its first three characters, must be an action name, and a checkbox
      /// named "cb" plus that name supplies the panel's caption. Any failure, such as a name with
      /// no matching enum value or checkbox, is silently ignored and no panel opens.
      /// </summary>
      private void Label_MouseDown(object sender, MouseButtonEventArgs e)
      {
         try
         {
            string action = ((Image)sender).Name.ToString().Substring(3);
            RennoRio.Business.PreflopActions act = (RennoRio.Business.PreflopActions)Enum.Parse(typeof(RennoRio.Business.PreflopActions), action, true);
            CheckBox cb = (CheckBox)UIHelper.FindChild(this.MainGrid, "cb" + action, typeof(CheckBox));
            pnlBolt newt = new pnlBolt(this.Model, act, cb.Content.ToString());
            var itemToSearch = GlobalVariables.MainPage.documentGroup1;
            ((LayoutGroup)itemToSearch).Items.Add(newt);

         }
         catch { }
      }

      /// <summary>
      /// Starts a process with a web address as its file name, so the system's default handler
      /// opens the help page. Errors are swallowed.
      /// </summary>
      private void imgHelp_MouseDown(object sender, MouseButtonEventArgs e)
      {
         try
         {
            Process cmdProcess = new Process();
            cmdProcess.StartInfo.FileName = "https://www.help-site.example/blog/2018/11/01/tutorial-preflop.html";
            cmdProcess.Start();
         }
         catch { }
      }

      #endregion
   }
}
