/*
 * Static helpers for culture-fixed date parsing, timestamp text and word wrapping, plus helpers
 * that shrink a label's font or grow a DotNetBar panel until text fits. ParseDate underlies
 * IsValidDate. The two fitting methods measure with GDI+ and adjust the control before assigning
 * its text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Drawing.Imaging;
using System.Globalization;
using DevComponents.DotNetBar;

namespace Utilities
{
    internal class Formatting
    {
        public static CultureInfo CreateUsCulture()
        {
            // useUserOverride false ignores the user's regional settings, and replacing
            // DateTimeFormat with a new DateTimeFormatInfo applies the culture-independent date
            // patterns.
            return new CultureInfo("en-US", false)
            {
                DateTimeFormat = new DateTimeFormatInfo()
            };
        }

        internal static bool IsIn(object value, object[] values)
        {
            // List.Contains compares with Equals, so boxed numbers match by value, for example
            // IsIn(3, new object[] { 3 }) is true. A null array throws.
            List<Object> list = new List<Object>(values);
            return list.Contains(value);
        }

        /// <summary>
        /// Throws rather than returning a default when the text does not parse, so callers needing
        /// a bool use IsValidDate.
        /// </summary>
        internal static DateTime ParseDate(string text)
        {
            DateTime result = DateTime.MinValue;
            if (DateTime.TryParse(text, Formatting.CreateUsCulture(), System.Globalization.DateTimeStyles.None, out result))
            {
                return result;
            }
            if (DateTime.TryParse(text, Formatting.CreateUsCulture(), System.Globalization.DateTimeStyles.None, out result))
            {
                return result;
            }
            throw new Exception("Date format not in a recognized layout: " + text);
        }

        internal static bool IsValidDate(string text)
        {
            try
            {
                // Any parse exception is swallowed and reported as false.
                DateTime dateTime = Formatting.ParseDate(text);
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        internal static string GetTimestamp()
        {
            string timestamp = Formatting.FormatTimestamp(DateTime.Now);
            return timestamp;
        }

        internal static string FormatTimestamp(DateTime date)
        {
            // Fields are not zero-padded, and a hyphen joins the date part to the colon-separated
            // time, giving "M-D-YYYY-H:M:S".
            string result = string.Concat(new object[]
				{
					date.Month, 
					"-",
					date.Day, 
					"-",
					date.Year, 
					"-",
					date.Hour, 
					":",
					date.Minute, 
					":",
					date.Second
				});
            return result;
        }

        /// <summary>
        /// Greedy wrap at 70 characters, with text2 holding the current line.
        /// </summary>
        internal static string WrapText(string text0)
        {
            string[] array = text0.Split(new char[]
				{
					' '
				});
            string text = "";
            string text2 = "";
            string[] array2 = array;
            for (int i = 0; i < array2.Length; i++)
            {
                string text3 = array2[i];
                // The joining space is not counted, so a line can reach 71 characters. A longer
                // word sits alone on its own line, and a first word over 70 makes the result start
                // with a line break.
                if (text2.Length + text3.Length > 70)
                {
                    text = text + Environment.NewLine + text3;
                    text2 = text3;
                }
                else
                {
                    text = text + (text.Equals("") ? "" : " ") + text3;
                    text2 = text2 + (text2.Equals("") ? "" : " ") + text3;
                }
            }
            return text;
        }

        internal static void FitLabelText(string text, float size, System.Windows.Forms.Label label)
        {
            // Shrinks the font by half a point at a time, starting from size, until the measured
            // width fits within the label width minus a 10-pixel margin. Font throws once the size
            // reaches zero or less.
            Graphics graphics = Graphics.FromHwnd(label.Handle);
            Font font = new Font(label.Font.FontFamily, size, label.Font.Style);
            bool flag = false;
            while (!flag)
            {
                SizeF sizeF = graphics.MeasureString(text, font);
                if (label.Width - 10 >= sizeF.Width)
                {
                    flag = true;
                    break;
                }
                size -= 0.5f;
                font = new Font(label.Font.FontFamily, size, label.Font.Style);
            }
            label.Font = font;
            label.Text = text;
        }

        internal static void FitPanelText(string text, PanelEx panel)
        {
            Graphics graphics = panel.CreateGraphics();
            Font style = panel.Style.Font;
            SizeF sizeF;
            bool flag = false;
            while (!flag)
            {
                // Measures the text wrapped to the panel width minus 140 and grows the panel
                // height one pixel at a time until the text fits. The width and font stay
                // unchanged.
                sizeF = graphics.MeasureString(text, style, panel.Width - 140);
                if (panel.Height >= sizeF.Height)
                {
                    flag = true;
                    break;
                }
                panel.Height = panel.Height + 1;
            }
            panel.Text = text;
        }
    }
}
