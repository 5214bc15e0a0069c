using System.Diagnostics;
using System.IO;
using Xunit;

public class SetSignAssemblyTests
{
    static void Run(string exe, string arg)
    {
        var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + arg) { UseShellExecute = false };
        psi.EnvironmentVariables["MONO_IOMAP"] = "all";
        using (var p = Process.Start(psi)) p.WaitForExit();
    }

    [Fact]
    public void FlipsSignAssemblyOfListedProjectsFourFoldersAbove()
    {
        var root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        var bin = Directory.CreateDirectory(Path.Combine(root, "a", "b", "c", "d")).FullName;
        var exe = Path.Combine(bin, "SetSignAssemblyProjectOption.exe");
        File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SetSignAssemblyProjectOption.exe"), exe);
        Directory.CreateDirectory(Path.Combine(root, "p"));
        var listed = Path.Combine(root, "p", "HoldemManager.Licensing.csproj");
        var other = Path.Combine(root, "p", "Other.csproj");
        File.WriteAllText(listed, "<SignAssembly>false</SignAssembly>");
        File.WriteAllText(other, "<SignAssembly>false</SignAssembly>");

        Run(exe, "TRUE");
        Assert.Equal("<SignAssembly>true</SignAssembly>", File.ReadAllText(listed));
        Assert.Equal("<SignAssembly>false</SignAssembly>", File.ReadAllText(other));
        Run(exe, "no");
        Assert.Equal("<SignAssembly>false</SignAssembly>", File.ReadAllText(listed));
        Directory.Delete(root, true);
    }
}
