/*
 * Static helpers for Windows Forms screens: finding the top-level form, testing array membership,
 * fitting text into a label or panel, capitalizing a word and breaking text into lines. The
 * methods share no state. The two fitting helpers measure text with a Graphics taken from the
 * target control, adjust the font size or height, and only then assign the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Helpers
{
	class FormHelpers
	{
		public FormHelpers()
		{

		}
		[DllImport("user32.dll")]
        internal static extern bool SetForegroundWindow(IntPtr hWnd); 
  
     [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
       
     internal static Form FindTopForm()
		{
			Control control;
			// Climbs Parent links from the main form instance up to the root control. The cast
			// returns null when that root is not a Form.
			for (control = CalleDor._.Mainf.instance; control.Parent != null; control = control.Parent)
			{
			}
			return (control as Form);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool ContainsItem(object item, object[] items)
		{
			// Membership goes through List.Contains, so items match by Equals rather than by
			// reference.
			List<object> list = new List<object>(items);
			return list.Contains(item);
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FitLabelText(string text, float fontSize, Label Label)
        {
            // The text must fit within the label width minus a 10-pixel margin. For example, with
            // Label.Width 110, the font drops by 0.5 points per try until the measured width is at
            // most 100. The final font and the text are then assigned together.
            System.Drawing.Graphics Graphics = System.Drawing.Graphics.FromHwnd(Label.Handle);
            System.Drawing.Font font = new System.Drawing.Font(Label.Font.FontFamily, fontSize, Label.Font.Style);
            System.Drawing.SizeF sizeF;
            bool fits = false;
            while (!fits)
            {
                sizeF = Graphics.MeasureString(text, font);
                if (Label.Width - 10 >= sizeF.Width)
                {
                    fits = true;
                    break;
                }
                fontSize -= 0.5f;
                font = new System.Drawing.Font(Label.Font.FontFamily, fontSize, Label.Font.Style);
            }

            Label.Font = font;
            Label.Text = text;
        } 
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Capitalize(string player)
        {
            // Upper-cases the first character and lower-cases the rest, so "hELLO" becomes
            // "Hello". Null and empty strings come back unchanged.
            return player == null ? null : player.Equals("") ? "" : player[0].ToString().ToUpper() + player.Substring(1).ToLower();
        }
       
       [MethodImpl(MethodImplOptions.NoInlining)]
       
       internal static string WrapText(string source)
        {
            string text = source;
            string[] array = text.Split(new char[]
            {
                ' '
            });
            string result = "";
            string line = "";
            foreach (string word in array)
            {
                // Words come from splitting on single spaces. A word starts a new line when the
                // current line length plus the word length exceeds 70; for example, 65 + 6 = 71
                // wraps.
                if (line.Length + word.Length > 70)
                {
                    result = result + System.Environment.NewLine + word;
                    line = "";
                }
                else
                {
                    result = result + (result.Equals("") ? "" : " ") + word;
                    line = line + (line.Equals("") ? "" : " ") + word;
                }
            }

            return result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FitPanelHeight(string text, DevComponents.DotNetBar.PanelEx PanelEx)
        {
            System.Drawing.Graphics Graphics = PanelEx.CreateGraphics();
            System.Drawing.Font font = PanelEx.Style.Font;
            System.Drawing.SizeF sizeF;
            bool fits = false; 
            while (!fits)
            {
                // The text is measured wrapped to the panel width less 140 pixels. The panel grows
                // one pixel per pass until its height covers the measured height.
                sizeF = Graphics.MeasureString(text, font, PanelEx.Width - 140);
                if (PanelEx.Height >= sizeF.Height)
                {
                    fits = true;
                    break;
                }
                PanelEx.Height++;
            }
            PanelEx.Text = text;
        }
		
	}
}
