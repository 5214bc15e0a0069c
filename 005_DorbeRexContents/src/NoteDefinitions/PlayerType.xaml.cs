/*
 * Builds one checkbox for each distinct description among the active color definitions, all
 * checked at first, and exposes the choice as a list of checkbox names with their "cb" prefix
 * removed. Checking or unchecking any box raises anyChange. An empty list stands for every type:
 * get returns it when all boxes are checked, and put checks all boxes when given it.
 */
using RennoRio.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DorbeRex.Contents.NoteDefinitions {
  public partial class PlayerType : UserControl {
    public event EventHandler<RoutedEventArgs> anyChange;
    public List<String> SelectedPlayerTypes { get { return get(); } set { put(value); } }

    public String Title { get { return gbMain.Header.ToString(); } set { gbMain.Header = value; } }

    public PlayerType() {
      InitializeComponent();

      fillPlayerTypes();
    }

    private void fillPlayerTypes() {
      try {
        // With no color manager the panel stays empty.
        if (GlobalVariables.Model.ColorManager == null)
          return;

        List<String> names = new List<string>();

        foreach (var c in GlobalVariables.Model.ColorManager.Definitions.Where(c => c.IsInactive == false)) {
          // A description shared by several definitions yields a single checkbox.
          if (names.Contains(c.Description) == false) {
            names.Add(c.Description);

            var cb = new CheckBox() {
              Content = c.Description,
              Name = "cb" + c.Description.ToAlphanumeric(),
              IsChecked = true
            };

            // Both handlers raise anyChange with new event args, so listeners learn only that
            // something changed, not which box.
            cb.Checked += new RoutedEventHandler(
              (s, e) => { anyChange?.Invoke(this, new RoutedEventArgs()); }
            );

            cb.Unchecked += new RoutedEventHandler(
              (s, e) => { anyChange?.Invoke(this, new RoutedEventArgs()); }
            );

            cb.Margin = new Thickness(15, 15, 0, 0);

            wpMain.Children.Add(cb);

            cb.Style = null;
          }
        }
      } catch {
      }
    }

    private void put(List<String> values) {
      if (values.Count == 0) {
        foreach (var item in wpMain.Children)
          if (item.GetType() == typeof(CheckBox))
            ((CheckBox)item).IsChecked = true;
      } else {
        // A box stays checked only if its name minus "cb" equals some value exactly; values
        // ["Red"] checks "cbRed" and unchecks every other box.
        foreach (var item in wpMain.Children)
          if (item.GetType() == typeof(CheckBox))
            if (values.Where(v => v == ((CheckBox)item).Name.Substring(2)).Count() > 0)
              ((CheckBox)item).IsChecked = true;
            else
              ((CheckBox)item).IsChecked = false;
      }
    }

    private List<String> get() {
      List<String> values = new List<string>();
      // A single unchecked box clears this flag, so only a fully checked panel yields the empty
      // list.
      bool allChecked = true;

      foreach (var item in wpMain.Children) {
        if (((CheckBox)item).IsChecked == true) values.Add(((CheckBox)item).Name.Substring(2));
        else allChecked = false;
      }

      if (allChecked) {
        // Clear the items and say everything is allowed
        values.Clear();
      }

      return values;
    }
  }
}
