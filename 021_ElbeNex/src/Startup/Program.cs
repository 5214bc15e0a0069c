/*
 * The entry point turns on visual styles, keeps GDI text rendering as the default, then runs
 * MainForm's message loop until the form closes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Launcher;
namespace Startup;

internal static class Program
{
    [MethodImpl(MethodImplOptions.NoInlining)]
	[STAThread]
	private static void Main()
	{
		Application.EnableVisualStyles();

        Application.SetCompatibleTextRenderingDefault(false);

        Application.Run(new MainForm());
	}
}
