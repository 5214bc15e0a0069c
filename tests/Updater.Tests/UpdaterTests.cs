using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using CalleDor._5;
using Ionic.Zip;
using Xunit;

public class UpdaterTests
{
    // A web server on this machine holding update.xml (version 68 of HM2) and, unless withZip is false, the zip it names.
    static string Serve(bool withFiles, bool withZip = true)
    {
        var listener = new HttpListener();
        string prefix = "http://127.0.0.1:" + new Random().Next(20000, 30000) + "/Updates/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        var zip = new MemoryStream();
        using (var z = new ZipFile()) { z.AddEntry("LeakbusterDI.txt", "68"); z.Save(zip); }
        Task.Run(() =>
        {
            while (true)
            {
                var c = listener.GetContext();
                byte[] body = !withFiles ? null : c.Request.Url.AbsolutePath.EndsWith("update.xml")
                    ? System.Text.Encoding.UTF8.GetBytes("<products><product name=\"HM2\"><update>true</update><file>di.zip</file><version>68</version></product></products>")
                    : withZip ? zip.ToArray() : null;
                c.Response.StatusCode = body == null ? 404 : 200;
                if (body != null) c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            }
        });
        return prefix;
    }

    [Fact]
    public void Update_DownloadsTheNewerZip_AndUnpacksItIntoTheProgramFolder()
    {
        UpdateFuncs.updateUrl = Serve(true);
        CalleDor._.Mainf.currentVersion = 67;
        Updater.Program.UserFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "upd" + Guid.NewGuid())).FullName;
        var main = new Updater.Main();
        Assert.NotEqual(IntPtr.Zero, main.Handle);
        typeof(Updater.Main).GetMethod("backgroundWorker1_DoWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, new DoWorkEventArgs(null) });
        Assert.Equal("68", File.ReadAllText(Path.Combine(Updater.Program.UserFolder, "LeakbusterDI.txt")));
        CalleDor._.Mainf.currentVersion = 68;
        Assert.Null(UpdateFuncs.GetFileToDownload("HM2"));
    }

    [Fact]
    public void Update_WithoutUpdateList_Fails()
    {
        UpdateFuncs.updateUrl = Serve(false);
        Assert.Throws<WebException>(() => UpdateFuncs.GetFileToDownload("HM2"));
        UpdateFuncs.updateUrl = Serve(true, false);
        CalleDor._.Mainf.currentVersion = 67;
        UpdateFuncs.SaveUpdateVersion("HM2", "67");
        var main = new Updater.Main();
        Assert.NotEqual(IntPtr.Zero, main.Handle);
        Assert.Throws<TargetInvocationException>(() => typeof(Updater.Main).GetMethod("backgroundWorker1_DoWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, new DoWorkEventArgs(null) }));
        Assert.Equal("67", UpdateFuncs.GetCurrentVersion("HM2"));
    }
}
