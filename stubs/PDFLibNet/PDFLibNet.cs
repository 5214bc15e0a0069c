// Stand-in for the PDFLibNet renderer (outside code, not served): it renders nothing; a loaded document has no pages.
using System.Collections.Generic;
using System.Drawing;

namespace PDFLibNet
{
    public delegate void RenderNotifyFinishedHandler(int page, bool bSuccesss);

    public class PDFPage
    {
        public double Width { get; }
        public double Height { get; }
        public event RenderNotifyFinishedHandler RenderThumbnailFinished;
        public Bitmap LoadThumbnail(int width, int height) => null;
    }

    public class PDFWrapper
    {
        public Dictionary<int, PDFPage> Pages { get; } = new Dictionary<int, PDFPage>();
        public int PageCount => Pages.Count;
        public bool IsBusy => false;
        public bool LoadPDF(string fileName) => false;
    }
}
