/*
 * Static Windows Forms helpers that fit text to controls by shrinking a font or growing a panel,
 * reformat strings for display, and find the top-level form. They share no state, so they can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CalleDor._5
{
    internal class GeneralFuncs
    {
        [DllImport("user32.dll")]
        internal static extern bool SetForegroundWindow(IntPtr hWnd);

        internal static Form GetMainParent()
        {
            Control parent = CalleDor._.Mainf.instance;
            // Climbs the Parent chain to the outermost control; the as-cast gives null if that
            // control is not a Form.
            while(parent.Parent != null)
            {
                parent = parent.Parent;
            }
            return parent as Form;
        }

        internal static bool ValueInArray(object obj, object[] arr)
        {
            List<object> list = new List<object>(arr);
            // Contains compares with each element's Equals, so boxed values match by value rather
            // than by reference.
            return list.Contains(obj);
        }

        internal static void FitTextOnLabel(String txt, float originalFontSize, Label lb)
        {
            var graphics = System.Drawing.Graphics.FromHwnd(lb.Handle);
            var newFont = new System.Drawing.Font(lb.Font.FontFamily, originalFontSize, lb.Font.Style);
            System.Drawing.SizeF textSize;

            bool flag = false;
            // Each pass measures the text at the current size and retries 0.5 points smaller while
            // it is wider than the label less a 10-pixel margin; e.g. starting at 12, the sizes
            // tried are 12, 11.5, 11 and so on until one fits.
            while (!flag)
            {
                textSize = graphics.MeasureString(txt, newFont);
                if((lb.Width - 10) >= textSize.Width)
                {
                    flag = true;
                    break;
                }
                originalFontSize -= 0.5f;
                newFont = new System.Drawing.Font(lb.Font.FontFamily, originalFontSize, lb.Font.Style);
            }
            lb.Font = newFont;
            lb.Text = txt;
        }

        internal static string CapitalizeFirstLetter(string s)
        {
            if (s == null)
                return null;
            if (s.Equals(""))
                return "";
            // Upper-cases the first character and lower-cases the rest, so "hELLO" becomes
            // "Hello".
            return s[0].ToString().ToUpper() + s.Substring(1).ToLower();
        }

        internal static string SplitForTooltip(string s)
        {
            string[] arr = s.Split(' ');
            string result = "";
            string temp = "";
            foreach(string el in arr)
            {
                // A word starts a new line when the running line plus that word would exceed 70
                // characters, e.g. a 65-character running line followed by a 6-letter word.
                if(temp.Length + el.Length > 70)
                {
                    result += Environment.NewLine + el;
                    temp = "";
                }
                else
                {
                    result += (result.Equals("") ? "" : " ") + el;
                    temp += (temp.Equals("") ? "" : " ") + el;
                }
            }
            return result;
        }

        internal static void FitTextOnPanelEX_FixedWidth(String txt, PanelEx pnl)
        {
            var graphics = pnl.CreateGraphics();
            var newFont = pnl.Style.Font;
            System.Drawing.SizeF textSize;

            bool flag = false;
            while (!flag)
            {
                // The text wraps at the panel width less 140 pixels, and the panel grows one pixel
                // per pass until the wrapped height fits; it is never shrunk.
                textSize = graphics.MeasureString(txt, newFont, pnl.Width - 140);
                if (pnl.Height >= textSize.Height)
                {
                    flag = true;
                    break;
                }
                pnl.Height += 1;
            }
            pnl.Text = txt;
        }
    }
}
