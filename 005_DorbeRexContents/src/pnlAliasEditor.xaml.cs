/*
 * Shows the global word mappings as editable label and text box rows, and writes the edited values
 * back to the mapping file. Build adds one row per non-empty key, sorted by key, and tags each
 * text box with its key. Any edit puts an asterisk before the caption. SaveAliases rebuilds the
 * dictionary from the tagged text boxes, replaces the global mapping, saves it, and then restores
 * the caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RennoRio.Business;
using DorbeRex.Business;
using DevExpress.Xpf.Docking;
using System.Diagnostics;

namespace DorbeRex.Contents {
  public partial class pnlAliasEditor : DocumentPanel {
    private bool ContentChanged = true;
    private string _defaultControlTitle;

    private CaddyModel Caddy {
      get;
      set;
    }
    public pnlAliasEditor( CaddyModel model ) {
      // Required to initialize variables
      InitializeComponent();
      // The caption as it is set in XAML is stored here, so both the edit marker and a successful
      // save can rebuild it.
      _defaultControlTitle = this.Caption as string;

      Caddy = model;

      Build();
    }

    private void Build ()
    {
      // Rows are placed from grid index 1 upward. For the keys "b", "a" and "", "a" goes to row 1,
      // "b" goes to row 2, and the empty key gets no row.
      int rowCount = 1;
      SerializableDictionary<string, string> myList = GlobalController.WordMappings.Words;
      foreach ( KeyValuePair<string, string> item in myList.OrderBy ( k => k.Key ) ) {
        if ( item.Key != "") {
          Label lbl = new Label ();
          lbl.Content = item.Key;
          lbl.Style = null;

          TextBox tb = new TextBox ();
          tb.Text = item.Value;
          // The key is kept in Tag, because SaveAliases has only the text boxes to rebuild the
          // dictionary from. The labels are not read back.
          tb.Tag = item.Key;
          tb.Style = null;
          tb.TextChanged += new TextChangedEventHandler ( tb_TextChanged );

          innerGrid.RowDefinitions.Add ( new RowDefinition () );
          Grid.SetRow ( lbl, rowCount );
          Grid.SetRow ( tb, rowCount );
          Grid.SetColumn ( tb, 1 );

          innerGrid.Children.Add ( lbl );
          innerGrid.Children.Add ( tb );

          rowCount++;
        }
      }
    }

    void tb_TextChanged ( object sender, TextChangedEventArgs e )
    {
      // The asterisk is put in front of the stored title, not the current caption, so repeated
      // edits show only one asterisk.
      this.Caption = "*" + _defaultControlTitle;
      ContentChanged = false;
    }

    public void SaveAliases() {
      try {
        SerializableDictionary<string, string> newWords = new SerializableDictionary<string, string> ();

        foreach ( UIElement u in innerGrid.Children ) {
          // The exact type check picks only the value boxes and skips the labels. The keys come
          // from a dictionary, so Add receives no duplicate tags.
          if ( u.GetType () == typeof ( TextBox ) ) {
            TextBox tb = (TextBox)u;
            newWords.Add ( (string)tb.Tag , tb.Text.Trim () );
          }
        }

        // assign the new aliases to the word mappings to be persisted
        GlobalController.WordMappings.Words = newWords;
        // save to disk
        GlobalController.WordMappings.SaveToFile ( GlobalController.OutputPath + "colorMappings.dat" );

        // This is reached only when saving worked. If saving throws, the caption keeps its
        // asterisk and a message box shows the error.
        this.Caption = _defaultControlTitle;
        ContentChanged = true;
      }
      catch ( Exception ex ) {
        // tell the user the aliases were not saved
        MessageBox.Show ( "The aliases could not be saved: " + ex.Message, _defaultControlTitle, MessageBoxButton.OK, MessageBoxImage.Error );
      }
    }

    private void imgHelp_MouseDown ( object sender, MouseButtonEventArgs e ) {
      try {
        Process helpProcess = new Process ();
        // Starting a process with a web address opens the help page. Any failure to launch is
        // ignored.
        helpProcess.StartInfo.FileName = @"http://www.help-pages.example/Help/mHelp-34.html";
        helpProcess.Start ();
      }
      catch {
        // nothing to do here
      }
    }
  }
}
