namespace Assets.Properties
{
    // The renamed copy of CalleDor._5.Properties.Resources that the later screens read their images from.
    internal class Resources : CalleDor._5.Properties.Resources
    {
        internal static System.Drawing.Bitmap HandImage() => new System.Drawing.Bitmap(16, 16);
    }
}
