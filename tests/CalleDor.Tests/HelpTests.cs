using System;
using System.Linq;
using System.Windows.Forms;
using CalleDor._;
using CalleDor._5;
using Xunit;

public partial class CalleDorTests
{
    [Fact] // step 5's video button starts the player found beside the program, with the lesson's addresses
    public void VideoButtonStartsThePlayerProcess()
    {
        Main();
        Call(Get<Control>(UCStep6.instance, "btStep5Video"), "OnClick", EventArgs.Empty);
        var w = Application.OpenForms.OfType<Browser>().Last();
        var p = Get<VideoControl>(w, "video").flashAppProc;
        try
        {
            Assert.Equal("FlashApp.exe", p.StartInfo.FileName);
            Assert.StartsWith("flvUrl=\"http://dalvozo.com/videos/PelnoRioP5.flv\" imgUrl=\"http://dalvozo.com/leak buster/lb S5.jpg\" captionUrl=", p.StartInfo.Arguments);
            Assert.EndsWith(" autoStart=False", p.StartInfo.Arguments);
            Assert.False(p.WaitForExit(2000));
        }
        finally { p.Kill(); w.Close(); }
    }
}
