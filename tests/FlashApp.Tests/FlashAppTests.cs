using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using f_in_box__lib;
using Xunit;

public class FlashAppTests
{
    static readonly MethodInfo Main = typeof(FlashApp.Form1).Assembly.EntryPoint;
    static f_in_box__control Player(Form f) => f.Controls[0].Controls.OfType<f_in_box__control>().Single();

    [Fact]
    public void MainOpensTheVideoWindowOnTheGivenMovie()
    {
        string vars = null, movie = null;
        EventHandler idle = null;
        idle = (s, e) =>
        {
            Application.Idle -= idle;
            var f = Application.OpenForms[0];
            vars = Player(f).FlashProperty_FlashVars;
            movie = Player(f).Movie;
            f.Close();
        };
        var t = new Thread(() => { Application.Idle += idle; Main.Invoke(null, new object[] { new[] { "flvUrl=http://h/v.flv?a=b", "imgUrl= ", "captionUrl=", "autoStart=true" } }); });
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        Assert.True(t.Join(30000));
        Assert.Equal("file=http://h/v.flv?a=b&image=&autostart=true&auto_play=true&hide_control=false", vars);
        Assert.EndsWith("/player-licensed.swf", movie);
    }

    [Theory]
    [InlineData(typeof(IndexOutOfRangeException), "flvUrl=a", "imgUrl=", "captionUrl=")]
    [InlineData(typeof(IndexOutOfRangeException), "flvUrl=a", "imgUrl=", "captionUrl=", "autoStart")]
    [InlineData(typeof(FormatException), "flvUrl=a", "imgUrl=", "captionUrl=", "autoStart=yes")]
    public void BadArgumentsEndWithTheirError(Type error, params string[] args)
    {
        var e = Assert.Throws<TargetInvocationException>(() => Main.Invoke(null, new object[] { args }));
        Assert.IsType(error, e.InnerException);
    }

    [Fact]
    public void FormSetsUpThePlayerWithCaptionsAndPoster()
    {
        using (var f = new FlashApp.Form1("v.flv", "i.png", "c.xml", false))
        {
            var fib = Player(f);
            Assert.Equal("file=v.flv&image=i.png&plugins=./captions&captions.file=c.xml&autostart=false&auto_play=false&hide_control=false", fib.FlashProperty_FlashVars);
            Assert.True(fib.FlashProperty_AllowFullscreen);
            Assert.Equal(DockStyle.Fill, fib.Dock);
        }
    }
}
