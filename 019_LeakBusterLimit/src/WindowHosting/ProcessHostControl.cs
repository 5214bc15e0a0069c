/*
 * Starts a helper program as a separate process, waits until it has a main window, and reparents
 * that window into this control so it draws inside the control's area. LaunchAndEmbed stores the
 * process and the window handle in fields. The Resize handler reads the handle to keep the hosted
 * window the same size as the control, and KillHostedProcess uses the stored process to end it.
 * The static IsDiagnosticsEnabled flag, reset to false by the static constructor, decides whether
 * argument strings get an extra segment derived from a path. Command-line pieces come from a
 * resource string table, selected by numeric offset.
 */
using System;
using System.Linq;
using System.Windows;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
namespace WindowHosting
{
	internal class ProcessHostControl : UserControl
	{
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="GetWindowThreadProcessId", CharSet=System.Runtime.InteropServices.CharSet.Unicode, ExactSpelling=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		private extern static long GetWindowThreadProcessId(long hWnd, long processId);
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="FindWindow", SetLastError=true)]
		private extern static IntPtr FindWindow(string className, string windowName);
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="SetParent", SetLastError=true)]
		private extern static long SetParent(IntPtr child, IntPtr newParent);
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="GetWindowLongA", SetLastError=true)]
		private extern static long GetWindowLong(IntPtr hWnd, int index);
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="SetWindowLongA", SetLastError=true)]
		private extern static int SetWindowLong(IntPtr hWnd, int index, int newLong);
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="SetWindowPos", SetLastError=true)]
		private extern static long SetWindowPos(IntPtr hWnd, long insertAfter, long x, long y, long width, long height, long flags);
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="MoveWindow", SetLastError=true)]
		private extern static bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint);
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="PostMessageA", SetLastError=true)]
		private extern static bool PostMessage(IntPtr hWnd, uint message, long wParam, long lParam);
		/// <summary>
		/// Flag bits for SetWindowPos; SWP_SHOW and SWP_SHOWWINDOW have the same value, 64.
		/// </summary>
		private const int SWP_NOOWNERZORDER = 512;
		private const int SWP_NOREDRAW = 8;
		private const int SWP_NOZORDER = 4;
		private const int SWP_SHOWWINDOW = 64;
		private const int SWP_SHOW = 64;
		private const int SWP_FRAMECHANGED = 32;
		private const int SWP_NOACTIVATE = 16;
		private const int SWP_ASYNCWINDOWPOS = 16384;
		private const int SWP_NOMOVE = 2;
		private const int SWP_NOSIZE = 1;
		/// <summary>
		/// GWL_STYLE selects the window-style slot for Get/SetWindowLong, and the WS_ values are
		/// bits in that style.
		/// </summary>
		private const int GWL_STYLE = -16;
		private const int WS_VISIBLE = 268435456;
		private const int WM_CLOSE = 16;
		private const int WS_CHILD = 1073741824;
		/// <summary>
		/// Null until LaunchAndEmbed starts the helper; KillHostedProcess checks for null before
		/// using it.
		/// </summary>
		private Process hostedProcess;
		/// <summary>
		/// Stays zero until the polling loop in LaunchAndEmbed finds a window, and the Resize
		/// handler does nothing while it is zero.
		/// </summary>
		private IntPtr hostedWindowHandle;
		/// <summary>
		/// Static, so one value is shared by every instance of the control.
		/// </summary>
		internal static bool IsDiagnosticsEnabled;
		private bool embedded = false;
		private System.ComponentModel.IContainer components;
		private System.ComponentModel.BackgroundWorker backgroundWorker;
		private System.Windows.Forms.Timer timer;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ProcessHostControl()
		{
			Bootstrapper.AppInitializer.Initialize();
			this.hostedProcess = null;
			this.hostedWindowHandle = System.IntPtr.Zero;
			this.embedded = false;
			this.components = null;
			this.InitializeComponent();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void KillHostedProcess()
		{
			try
			{
				if (this.hostedProcess != null)
				{
					this.hostedProcess.Kill();
				}
			}
			catch (System.Exception)
			{
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string BuildArguments(string path, string name, bool visible, int index, bool enabled, bool option, string extra)
		{
			string text = "";
			text += Resources2.StringTable.UKeqML7TX(0);
			text += name;
			text += Resources2.StringTable.UKeqML7TX(14);
			text += extra;
			if (ProcessHostControl.IsDiagnosticsEnabled)
			{
				// The name is trimmed, one table string is replaced by another, and only the text
				// after the last marker is kept. If the marker is absent, LastIndexOf returns -1,
				// so Substring(0) keeps the whole string, e.g. "abc" stays "abc".
				string text3 = name.Trim().Replace(Resources2.StringTable.UKeqML7TX(32), Resources2.StringTable.UKeqML7TX(44));
				text3 = text3.Substring(text3.LastIndexOf(Resources2.StringTable.UKeqML7TX(56)) + 1);
				text3 = Resources2.StringTable.UKeqML7TX(62) + text3;
				text += Resources2.StringTable.UKeqML7TX(188);
				text += text3;
			}
			text += Resources2.StringTable.UKeqML7TX(260);
			// The final segment depends only on the enabled flag.
			text += (enabled ? Resources2.StringTable.UKeqML7TX(300) : Resources2.StringTable.UKeqML7TX(286));
			return text;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void LaunchAndEmbed(string e, string n, bool v)
		{
			// When diagnostics are off this stays null, and string.Concat treats a null element as
			// empty, so slot 5 adds nothing to the arguments.
			string text = null;
			if (ProcessHostControl.IsDiagnosticsEnabled)
			{
				string text2 = e.Trim().Replace(Resources2.StringTable.UKeqML7TX(312), Resources2.StringTable.UKeqML7TX(324));
				text2 = text2.Substring(text2.LastIndexOf(Resources2.StringTable.UKeqML7TX(336)) + 1);
				text = Resources2.StringTable.UKeqML7TX(342) + text2;
			}
			string fileName = Resources2.StringTable.UKeqML7TX(468);
			// The eight pieces alternate table strings with values: e, n, the derived text, and v
			// written as "True" or "False".
			string[] arguments = new string[8];
			arguments[0] = Resources2.StringTable.UKeqML7TX(496);
			arguments[1] = e;
			arguments[2] = Resources2.StringTable.UKeqML7TX(516);
			arguments[3] = n;
			arguments[4] = Resources2.StringTable.UKeqML7TX(540);
			arguments[5] = text;
			arguments[6] = Resources2.StringTable.UKeqML7TX(572);
			arguments[7] = v.ToString();
			this.hostedProcess = Process.Start(fileName, string.Concat(arguments));
			// Blocks the calling (UI) thread until the helper is idle, and throws if the helper
			// has no graphical message loop.
			this.hostedProcess.WaitForInputIdle();
			// MainWindowHandle is cached by Process, so Refresh is needed before each read;
			// without it the loop could spin forever on a zero handle. If the helper exits first,
			// embedding is abandoned; there is no timeout if it never shows a window.
			do
			{
				this.hostedWindowHandle = this.hostedProcess.MainWindowHandle;
				this.hostedProcess.Refresh();
				if (this.hostedProcess.HasExited)
				{
					return;
				}
				Thread.Sleep(1);
			}
			while (this.hostedWindowHandle == System.IntPtr.Zero);
			// Makes the helper's window a child of this control; reading Handle creates the
			// control's window if it does not exist yet.
			ProcessHostControl.SetParent(this.hostedWindowHandle, this.Handle);
			// Overwrites the whole style value with WS_VISIBLE alone, which drops the caption and
			// border bits the window had.
			ProcessHostControl.SetWindowLong(this.hostedWindowHandle, GWL_STYLE, WS_VISIBLE);
			// Fills the control from its top-left corner and repaints at once.
			ProcessHostControl.MoveWindow(this.hostedWindowHandle, 0, 0, this.Width, this.Height, true);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ProcessHostControl_Resize(object sender, System.EventArgs e)
		{
			try
			{
				if (this.hostedWindowHandle != System.IntPtr.Zero)
				{
					ProcessHostControl.MoveWindow(this.hostedWindowHandle, 0, 0, this.Width, this.Height, false);
				}
			}
			catch (System.Exception)
			{
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Disposing the container also disposes the timer, which was created inside it.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			this.backgroundWorker.WorkerSupportsCancellation = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.Name = Resources2.StringTable.UKeqML7TX(600);
			this.Size = new System.Drawing.Size(475, 345);
			this.Resize += new System.EventHandler(this.ProcessHostControl_Resize);
			this.ResumeLayout(false);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static ProcessHostControl()
		{
			Bootstrapper.AppInitializer.Initialize();
			ProcessHostControl.IsDiagnosticsEnabled = false;
		}
	}
}
