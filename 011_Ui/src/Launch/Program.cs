/*
 * Starts the application in a fixed order: assembly resolving and bootstrapping first, then
 * WinForms setup with UI-thread exceptions sent to an error dialog, then a splash screen while the
 * main window is built, and finally the message loop on that window.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.AssemblyResolving;
using App.Bootstrap;
using DraggableForms;
using JaldaVio;
using Ui.Errors;

namespace Launch;

internal static class Program
{
	/// <summary>
	/// The main window, kept here so other windows (DocumentViewerForm) can maximise or restore it.
	/// </summary>
	internal static FrmMain MainForm;

	[MethodImpl(MethodImplOptions.NoInlining)]
	[STAThread]
	private static void Main()
	{
		AssemblyResolver.EnsureHandlerRegistered();
		Bootstrapper.Initialize();
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		Application.ThreadException += (sender, e) => ErrorForm.ShowException(e.Exception);
		DraggableSplashForm splash = new DraggableSplashForm();
		splash.Show();
		// Lets the splash paint before the main window is built on this same thread.
		Application.DoEvents();
		Program.MainForm = FrmMain.Instance = new FrmMain();
		Program.MainForm.Shown += (sender, e) => splash.Close();
		Application.Run(Program.MainForm);
	}
}
