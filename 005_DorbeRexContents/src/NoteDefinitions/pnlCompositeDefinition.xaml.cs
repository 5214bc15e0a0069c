using RennoRio.Business;
using System;
using System.Windows;

namespace DorbeRex.Contents.NoteDefinitions {
  public partial class pnlCompositeDefinition  {
    /// <summary>
    /// The caption takes the definition's name before the editor gets it, so a null value fails
    /// here.
    /// </summary>
    public ReadDescription Definition { get { return ucCompositeDefinition1.Definition; } set { this.Caption = value.Name; ucCompositeDefinition1.Definition = value; } }
    public String OriginalName { get { return ucCompositeDefinition1.OriginalName; } set { ucCompositeDefinition1.OriginalName = value; } }

    public void Unclose() { SetClosed(false); }

    public pnlCompositeDefinition() {
      InitializeComponent();
      ucCompositeDefinition1.anyChange += onDefinitionChanged;
    }

    void onDefinitionChanged(object sender, RoutedEventArgs e) {
      // Every edit retitles the panel with the trimmed typed name plus " *", the mark the main
      // screen looks for to offer saving when the tab closes.
      Caption = ucCompositeDefinition1.txtName.Text.Trim() + " *";
    }
  }
}
