using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace LeakBusterLimit.Properties
{
    // The part's resource lookups: no .resx files ship, so every picture is a small blank bitmap (or none,
    // where the caller wants an icon) and every text is none.
    internal class BlankArt : ComponentResourceManager
    {
        private readonly bool pictures;

        public BlankArt(Type type, bool pictures = true) : base(type) { this.pictures = pictures; }

        public override object GetObject(string name) => GetObject(name, null);
        public override object GetObject(string name, CultureInfo culture) => pictures ? new Bitmap(16, 16) : null;
        public override string GetString(string name) => null;
        public override string GetString(string name, CultureInfo culture) => null;
    }

    internal partial class Resources
    {
        internal static Bitmap LoadNarrowButtonBitmap() => (Bitmap)ResourceManager.GetObject("t1IcteAQs", resourceCulture);
        internal static Bitmap LoadRedBitmap() => (Bitmap)ResourceManager.GetObject("LoadRedBitmap", resourceCulture);
    }
}
