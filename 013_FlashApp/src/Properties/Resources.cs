using System.Drawing;

namespace FlashApp.Properties
{
    // The poster art is missing: a blank placeholder stands in for it.
    internal static class Resources
    {
        internal static Bitmap back => new Bitmap(1, 1);
    }
}
