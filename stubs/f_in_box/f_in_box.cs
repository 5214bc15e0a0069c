// Stand-in for the f_in_box Flash player control (outside code, not served): it plays nothing, but keeps the player code,
// movie, FlashVars and settings it is given; OnFlashCall keeps its listeners.
using System.IO;
using System.Windows.Forms;

namespace f_in_box__lib
{
    public class AxCode
    {
        public AxCode(Stream stream) { var m = new MemoryStream(); stream.CopyTo(m); Code = m.ToArray(); }
        public byte[] Code { get; }
    }

    public class f_in_box__control : Control
    {
        public delegate void OnFlashCallEventHandler(object sender, string request);
        public event OnFlashCallEventHandler OnFlashCall;

        public f_in_box__control(AxCode code) { AxCode = code; BackColor = System.Drawing.Color.Black; }
        public AxCode AxCode { get; }
        public string Context { get; set; }
        public string FlashProperty_FlashVars { get; set; }
        public bool FlashProperty_AllowFullscreen { get; set; }
        public string Movie { get; private set; }
        public Stream MovieStream { get; private set; }
        public void FlashMethod_LoadMovie(int layer, string url) => Movie = url;
        public void PutMovieFromStream(Stream stream) => MovieStream = stream;
    }
}
