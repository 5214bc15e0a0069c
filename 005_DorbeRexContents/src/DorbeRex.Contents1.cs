/*
 * Lets the user edit the model's tag collection as plain text with one tag per line. The
 * constructor fills the text box from the collection. OK rebuilds the collection from the box,
 * writes it to Tags.xml under the output path and closes. Cancel only closes, so the collection
 * stays as it was.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DorbeRex.Business;

namespace DorbeRex.Contents
{
    public partial class frmTagEditor : Window, System.Windows.Markup.IComponentConnector
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmTagEditor()
        {
            this.InitializeComponent();

            txtTags.Text = "";
            foreach (var tag in GlobalVariables.Model.TagCollection.Tags)
                txtTags.Text += tag + "\n";

            // Trim removes the newline left after the last tag.
            txtTags.Text = txtTags.Text.Trim();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // The collection is cleared first, so deleted lines drop out of the saved set.
            GlobalVariables.Model.TagCollection.Tags.Clear();

            var lines = txtTags.Text.Split('\n');
            // Each line is trimmed, which also strips a carriage return left by splitting on '\n';
            // blank lines are skipped, so "a\n\n b " gives the tags "a" and "b".
            foreach (var line in lines)
                if (line.Trim() != "")
                    GlobalVariables.Model.TagCollection.Tags.Add(line.Trim());

            GlobalVariables.Model.TagCollection.SaveToFile(GlobalVariables.Model.OutputPath + "\\Tags.xml");
            Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
