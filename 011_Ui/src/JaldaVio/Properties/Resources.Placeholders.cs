using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;

namespace JaldaVio.Properties
{
    internal partial class Resources
    {
        internal static Bitmap maximise => (Bitmap)ResourceManager.GetObject("maximise", resourceCulture);

        internal static Bitmap restore => (Bitmap)ResourceManager.GetObject("restore", resourceCulture);
    }

    /// <summary>
    /// The art of Resources is not in the tree: each image it lacks is a blank bitmap, card-sized for
    /// cards, sized by the name where the name gives a size ("728_x_90"), 24×24 otherwise.
    /// </summary>
    internal class PlaceholderResources : ResourceManager
    {
        internal PlaceholderResources(string baseName, Assembly assembly) : base(baseName, assembly)
        {
        }

        public override object GetObject(string name, CultureInfo culture)
        {
            try
            {
                return base.GetObject(name, culture) ?? Blank(name);
            }
            catch (MissingManifestResourceException)
            {
                return Blank(name);
            }
        }

        private static Bitmap Blank(string name)
        {
            Match size = Regex.Match(name, @"(\d+)_?x_?(\d+)");
            if (size.Success)
            {
                return new Bitmap(int.Parse(size.Groups[1].Value), int.Parse(size.Groups[2].Value));
            }
            return Regex.IsMatch(name, "^([2-9TJQKA][cdhs]|cardback)$") ? new Bitmap(51, 71) : new Bitmap(24, 24);
        }
    }
}
