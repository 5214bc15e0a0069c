/*
 * Two update paths run the same check: a background worker handler and a button click each ask the
 * update helper whether an update exists, and on a Yes answer they start a program from the base
 * directory with the current version appended to its arguments. They then keep bringing its window
 * forward and end this process. Only the click path reports when no update is found. Dispose frees
 * the designer components.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using RuntimeSettings;

namespace LeakBusterLimit.UI
{
	public partial class MainfLimit : UserControl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleDoWork(object e, DoWorkEventArgs n)
		{
			if (CalleDor._5.UpdateFuncs.ShouldUpdate(Resources2.StringTable.GetString(21576), true) && MessageBox.Show(Resources2.StringTable.GetString(21616), Resources2.StringTable.GetString(21918), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Process process = Process.Start(AppSettings.BaseDirectory + Resources2.StringTable.GetString(21954), Resources2.StringTable.GetString(22014) + currentVersion);
				// Busy-waits without delay until the started process's main window is in the
				// foreground.
				while (GetForegroundWindow() != process.MainWindowHandle)
				{
					SetForegroundWindow(process.MainWindowHandle);
				}
				// Kill ends this process at once, skipping normal form shutdown.
				Process.GetCurrentProcess().Kill();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnCheckVersionClick(object e, EventArgs n)
		{
			// The check runs synchronously on the UI thread, so the wait cursor covers it.
			base.Cursor = Cursors.WaitCursor;
			bool flag = CalleDor._5.UpdateFuncs.ShouldUpdate(Resources2.StringTable.GetString(22088), false);
			base.Cursor = Cursors.Default;
			if (flag)
			{
				if (MessageBox.Show(Resources2.StringTable.GetString(22128), Resources2.StringTable.GetString(22430), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					Process process = Process.Start(AppSettings.BaseDirectory + Resources2.StringTable.GetString(22466), Resources2.StringTable.GetString(22526) + currentVersion);
					while (GetForegroundWindow() != process.MainWindowHandle)
					{
						SetForegroundWindow(process.MainWindowHandle);
					}
					Process.GetCurrentProcess().Kill();
				}
			}
			else
			{
				MessageBox.Show(Resources2.StringTable.GetString(22600), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// components is null when the designer added none.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
