/*
 * Combines change notifications from two local checkboxes and the two nested player-type controls
 * (HeroPlayerType, EnemyPlayerType) into one anyChange event. Two buttons check or uncheck every
 * CheckBox in a nested control's wpMain panel, using their own caption text as the toggle state.
 */
namespace DorbeRex.Contents.NoteDefinitions
{
    using System;
 using System.Windows;
    using System.Windows.Controls;
 using System.Windows.Input;



    public partial class ucPlayerTypes : UserControl
    {

 /// <summary>
 /// Each forwarded change is raised with this control as sender and a new RoutedEventArgs, so
 /// subscribers never see the original source.
 /// </summary>
 public event EventHandler<RoutedEventArgs> anyChange;

 public ucPlayerTypes()
        {
   InitializeComponent();

   // Both Checked and Unchecked are hooked so a toggle in either direction is reported.
   cbOnlyVersusHero.Checked += onAnyChange;
   cbOnlyHero.Checked += onAnyChange;
   cbOnlyVersusHero.Unchecked += onAnyChange;
   cbOnlyHero.Unchecked += onAnyChange;

   HeroPlayerType.anyChange += onAnyChange;
   EnemyPlayerType.anyChange += onAnyChange;

        }

 private void onAnyChange(object sender, RoutedEventArgs e)
 {
  if (anyChange != null)
  {
   anyChange(this, new RoutedEventArgs());
  }
 }

        private void imgHelp_MouseDown(object sender, MouseButtonEventArgs e)
 {
  try
  {
   // Any failure to start the process is caught and ignored.
   var pi = new System.Diagnostics.Process();
   pi.StartInfo.FileName = "https://help.example/manual-color-definitions";
   pi.Start();
  }
  catch
  {
  }
 }

 private void btnSelectAllNoteRecipient_Click(object sender, RoutedEventArgs e)
 {
  // The caption is the only record of toggle state, so this comparison must match the captions set
  // below exactly.
  if(btnSelectAllNoteRecipient.Content.ToString() == "Alles markieren")
  {
   btnSelectAllNoteRecipient.Content = "Alle abwählen";

   foreach (UIElement ctl in HeroPlayerType.wpMain.Children)
   {
    // This is an exact type match, so subclasses of CheckBox are skipped.
    if (ctl.GetType() == typeof(CheckBox))
    {
     ((CheckBox)ctl).IsChecked = true;
    }
   }
  }
  else
  { 
   btnSelectAllNoteRecipient.Content = "Alles markieren";

   foreach (UIElement ctl in HeroPlayerType.wpMain.Children)
   {
    if (ctl.GetType() == typeof(CheckBox))
    {
     ((CheckBox)ctl).IsChecked = false;
    }
   }
  }
 }

 private void btnSelectAllEnemy_Click(object sender, RoutedEventArgs e)
 {
  // This is the same caption-driven toggle as the hero button, applied to EnemyPlayerType.
  if (btnSelectAllEnemy.Content.ToString() == "Alles markieren")
  {
   btnSelectAllEnemy.Content = "Alle abwählen";

   foreach (UIElement ctl in EnemyPlayerType.wpMain.Children)
   {
    if (ctl.GetType() == typeof(CheckBox))
    {
     ((CheckBox)ctl).IsChecked = true;
    }
   }
  }
  else
  {
   btnSelectAllEnemy.Content = "Alles markieren";

   foreach (UIElement ctl in EnemyPlayerType.wpMain.Children)
   {
    if (ctl.GetType() == typeof(CheckBox))
    {
     ((CheckBox)ctl).IsChecked = false;
    }
   }
  }
 }
 }
}
