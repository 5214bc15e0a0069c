/*
 * Reads four command-line arguments by position and ignores their names, keeping only the text
 * after the first '='; for example, "file=a=b" yields "a=b". An argument with no '=' throws.
 */
using System;
using System.Windows.Forms;

namespace FlashApp
{
    static class Program
    {
        [STAThread]
        static void Main(String[] args)
        {
            String flv=args[0].Split(new[] { '=' }, 2)[1];
            String img=args[1].Split(new[] { '=' }, 2)[1];
            String captionUrl=args[2].Split(new[] { '=' }, 2)[1];
            // bool.Parse accepts only true or false, in any case; any other value throws.
            bool autoStart= bool.Parse(args[3].Split(new[] { '=' }, 2)[1]);
            // Blank captions become null, so BuildFlashVars leaves out the caption plugin.
            if (captionUrl.Trim().Equals(""))
                captionUrl = null;
            if (img.Trim().Equals(""))
                img = null;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(flv,img,captionUrl,autoStart));
        }
    }
}
