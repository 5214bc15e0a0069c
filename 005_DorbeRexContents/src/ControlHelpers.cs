using System.Drawing.Imaging;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DevExpress.Xpf.Docking;
using RennoRio.Business;

namespace DorbeRex.Contents
{
    public static class BitmapExtensions
    {
        public static BitmapImage ToBitmapImage(this System.Drawing.Bitmap bitmap)
        {
            var ms = new MemoryStream();
            bitmap.Save(ms, ImageFormat.Png);
            ms.Position = 0;
            var rv = new BitmapImage();
            rv.BeginInit();
            rv.StreamSource = ms;
            rv.EndInit();
            return rv;
        }
    }

    // The help files the editors open (in the Help folder next to the program).
    public class FileNames
    {
        public static readonly FileNames Instance = new FileNames();
        static string Help(string name) { return Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Help", name); }
        public string FlopHelp { get { return Help("Flop.htm"); } }
    }

    // One note as the player history shows it: the definition's output in its font, and the counts.
    public class ucNoteRender : UserControl
    {
        public ucNoteRender(NoteDetails note)
        {
            var d = note?.Definition;
            var text = new TextBlock { Text = note == null ? "" : (d?.Output ?? note.Text) + " " + note.Instances + "/" + (note.Instances + note.Opportunities) + " (" + note.Success.ToString("0") + "%)" };
            if (d != null)
            {
                if (d.FontSize > 0) text.FontSize = d.FontSize;
                if (!string.IsNullOrEmpty(d.FontColor)) text.Foreground = new BrushConverter().ConvertFromString(d.FontColor) as Brush;
                if (d.IsBold) text.FontWeight = System.Windows.FontWeights.Bold;
                if (d.IsItalic) text.FontStyle = System.Windows.FontStyles.Italic;
            }
            Content = text;
        }
    }
}
