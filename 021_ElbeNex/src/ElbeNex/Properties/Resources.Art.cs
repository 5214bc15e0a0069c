using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ElbeNex.Properties
{
    // The images the code names beside the LoadBitmapNNN ones. No image files ship, so every lookup gives a blank placeholder.
    internal partial class Resources
    {
        private static Bitmap Get(string name) => (Bitmap)ResourceManager.GetObject(name, resourceCulture);
        internal static Bitmap Step2_Back => Get("Step2_Back");
        internal static Bitmap arrowDown => Get("arrowDown");
        internal static Bitmap arrowUp => Get("arrowUp");
        internal static Bitmap button_normal => Get("button_normal");
        internal static Bitmap button_normal_big => Get("button_normal_big");
        internal static Bitmap button_normal_small => Get("button_normal_small");
        internal static Bitmap button_normal_vert => Get("button_normal_vert");
        internal static Bitmap button_press => Get("button_press");
        internal static Bitmap button_select => Get("button_select");
        internal static Bitmap button_select_big => Get("button_select_big");
        internal static Bitmap button_select_small => Get("button_select_small");
        internal static Bitmap button_select_ver => Get("button_select_ver");
        internal static Bitmap drop => Get("drop");
        internal static Bitmap export_small => Get("export_small");
        internal static Bitmap grade_circled_a_minus_pt_res => Get("grade_circled_a_minus_pt_res");
        internal static Bitmap grade_circled_a_plus_pt_res => Get("grade_circled_a_plus_pt_res");
        internal static Bitmap grade_circled_a_pt_res => Get("grade_circled_a_pt_res");
        internal static Bitmap grade_circled_b_minus_pt_res => Get("grade_circled_b_minus_pt_res");
        internal static Bitmap grade_circled_b_plus_pt_res => Get("grade_circled_b_plus_pt_res");
        internal static Bitmap grade_circled_b_pt_res => Get("grade_circled_b_pt_res");
        internal static Bitmap grade_circled_c_minus_pt_res => Get("grade_circled_c_minus_pt_res");
        internal static Bitmap grade_circled_c_plus_pt_res => Get("grade_circled_c_plus_pt_res");
        internal static Bitmap grade_circled_c_pt_res => Get("grade_circled_c_pt_res");
        internal static Bitmap grade_circled_d_minus_pt_res => Get("grade_circled_d_minus_pt_res");
        internal static Bitmap grade_circled_d_plus_pt_res => Get("grade_circled_d_plus_pt_res");
        internal static Bitmap grade_circled_d_pt_res => Get("grade_circled_d_pt_res");
        internal static Bitmap grade_circled_f_pt_res => Get("grade_circled_f_pt_res");
        internal static Bitmap gridHeader => Get("gridHeader");
        internal static Bitmap smallDrop => Get("smallDrop");
        internal static Bitmap thermFinalBottom => Get("thermFinalBottom");
        internal static Bitmap thermFinalMiddle => Get("thermFinalMiddle");
        internal static Bitmap thermFinalUp => Get("thermFinalUp");
        internal static Bitmap video => Get("video");
        internal static Bitmap AREQYRedL() => Get("AREQYRedL");
        internal static Bitmap ghaeFNF3Q() => Get("ghaeFNF3Q");
        internal static Bitmap WIUsfiT20() => Get("WIUsfiT20");
    }

    // Resource lookups of the part: there are no .resx files, so a missing set or key gives a small blank bitmap.
    internal class BlankArtResourceManager : ResourceManager
    {
        public BlankArtResourceManager(string baseName, System.Reflection.Assembly assembly) : base(baseName, assembly) { }

        public override object GetObject(string name, CultureInfo culture)
        {
            try { return base.GetObject(name, culture) ?? new Bitmap(1, 1); }
            catch (MissingManifestResourceException) { return new Bitmap(1, 1); }
        }
    }
}
