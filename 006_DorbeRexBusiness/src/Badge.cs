/*
 * Holds a badge's display data and optional definitions, derives a description from whichever
 * definition is set, and treats badges with the same image source as equal.
 */
using System;
using System.Drawing;
using RennoRio.Business;


namespace DorbeRex.Business
{
    public partial class Badge
    {
        public String Text { get; set; }
        public String ImageSource { get; set; }
        public Boolean ShowText { get; set; }
        public Boolean ShowImage { get; set; }
        public Bitmap Bitmap { get; set; }
        public Int32 Index { get; set; }


        /// <summary>
        /// Prefers Definition's name, falls back to ColorDefinition's description, and returns an
        /// empty string when neither is set.
        /// </summary>
        public String Description
        {
            get
            {
                if (Definition != null)
                    return Definition.Name;
                else if (ColorDefinition != null)
                    return ColorDefinition.Description;
                else
                    return "";
            }
        }
        public ReadDescription Definition { get; set; }
        public ColorDefinition ColorDefinition { get; set; }

        public override bool Equals(object obj)
        {
            // Requires the exact Badge type, so an instance of a derived type never counts as
            // equal.
            if (obj == null || obj.GetType() != typeof(Badge))
                return false;
            Badge other = (Badge)obj;
            // Only ImageSource is compared, so badges with different Text or Index but the same
            // ImageSource are equal.
            return this.ImageSource == other.ImageSource;
        }
    }
}
