namespace ExternalWindowHost
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using StringTable;

    /// <summary>
    /// Hosts the main window of a separately started process as a child of this control and keeps
    /// it sized to the control as the control is resized.
    /// </summary>
    internal class EmbeddedWindowHost : UserControl
    {
        private IContainer components;
        private const int SWP_NOOWNERZORDER = 0x200;
        private const int SWP_NOREDRAW = 8;
        private const int SWP_NOZORDER = 4;
        private const int SWP_SHOWWINDOW = 0x40;
        private const int WS_EX_MDICHILD = 0x40;
        private const int SWP_FRAMECHANGED = 0x20;
        private const int SWP_NOACTIVATE = 0x10;
        private const int SWP_ASYNCWINDOWPOS = 0x4000;
        private const int SWP_NOMOVE = 2;
        private const int SWP_NOSIZE = 1;
        public Process EmbeddedProcess;
        private IntPtr embeddedWindowHandle;
        private BackgroundWorker backgroundWorker;
        internal static bool isRestricted;
        private bool isRunning;
        private Timer timer;
        private const int GWL_STYLE = -16;
        private const int WS_VISIBLE = 0x10000000;
        private const int WM_CLOSE = 0x10;
        private const int WS_CHILD = 0x40000000;

        [DllImport("user32.dll", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=CallingConvention.StdCall, SetLastError=true)]
        private static extern long GetWindowThreadProcessId(long p0, long p1);
        [DllImport("user32.dll", SetLastError=true)]
        private static extern IntPtr FindWindow(string p0, string p1);
        [DllImport("user32.dll", EntryPoint="GetWindowLongA", SetLastError=true)]
        private static extern long GetWindowLong(IntPtr p0, int p1);
        [DllImport("user32.dll", EntryPoint="PostMessageA", SetLastError=true)]
        private static extern bool PostMessage(IntPtr p0, uint p1, long p2, long p3);
        [DllImport("user32.dll", SetLastError=true)]
        private static extern long SetParent(IntPtr p0, IntPtr p1);
        [DllImport("user32.dll", SetLastError=true)]
        private static extern bool MoveWindow(IntPtr p0, int p1, int p2, int p3, int p4, bool p5);
        [DllImport("user32.dll", EntryPoint="SetWindowLongA", SetLastError=true)]
        private static extern int SetWindowLong(IntPtr p0, int p1, int p2);
        [DllImport("user32.dll", SetLastError=true)]
        private static extern long SetWindowPos(IntPtr p0, long p1, long p2, long p3, long p4, long p5, long p6);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmbeddedWindowHost()
        {
            this.EmbeddedProcess = null;
            this.embeddedWindowHandle = IntPtr.Zero;
            this.isRunning = false;
            this.components = null;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void CloseEmbeddedProcess()
        {
            try
            {
                // Kill throws if the process has already exited; the empty catch treats that as
                // already closed.
                if (this.EmbeddedProcess != null)
                {
                    this.EmbeddedProcess.Kill();
                }
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildArguments(string primaryPath, string secondaryPath, bool asis, int number, bool useAlternate, bool worldofpoker, string gameType)
        {
            string str = "";
            str = str + StringTable.GetString(45276) + secondaryPath;
            str = str + StringTable.GetString(45290) + gameType;
            if (isRestricted)
            {
                // The same path rewrite as in EmbedExternalWindow, applied here to secondaryPath
                // instead of primaryPath.
                string str2 = secondaryPath.Trim().Replace(StringTable.GetString(45308), StringTable.GetString(45320) + Localization.Localizer.Language + StringTable.GetString(45326));
                str2 = str2.Substring(str2.LastIndexOf(StringTable.GetString(45338)) + 1);
                str2 = StringTable.GetString(45344) + str2;
                str = str + StringTable.GetString(45470) + str2;
            }
            return (str + StringTable.GetString(45542) + (useAlternate ? StringTable.GetString(45582) : StringTable.GetString(45568)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void EmbedExternalWindow(string primaryPath, string secondaryPath, bool asis)
        {
            string gameType = null;
            if (isRestricted)
            {
                gameType = primaryPath.Trim().Replace(StringTable.GetString(45594), StringTable.GetString(45606) + Localization.Localizer.Language + StringTable.GetString(45612));
                gameType = gameType.Substring(gameType.LastIndexOf(StringTable.GetString(45624)) + 1);
                gameType = StringTable.GetString(45630) + gameType;
            }
            // The child is started with the two paths, the game type and the asis flag on its
            // command line; gameType stays null unless isRestricted is set.
            this.EmbeddedProcess = Process.Start(StringTable.GetString(45756), StringTable.GetString(45784) + primaryPath + StringTable.GetString(45804) + secondaryPath + StringTable.GetString(45828) + gameType + StringTable.GetString(45860) + asis);
            // WaitForInputIdle returns once the process has a message loop, but its main window
            // handle can still be zero at that point.
            this.EmbeddedProcess.WaitForInputIdle();
            // Spins until MainWindowHandle is nonzero; Refresh is needed because Process caches
            // MainWindowHandle, and without it the loop never sees the new window. If the process
            // exits first, embedding is abandoned; there is no timeout if it never shows a window.
            do
            {
                this.embeddedWindowHandle = this.EmbeddedProcess.MainWindowHandle;
                this.EmbeddedProcess.Refresh();
                if (this.EmbeddedProcess.HasExited)
                {
                    return;
                }
                System.Threading.Thread.Sleep(1);
            }
            while (this.embeddedWindowHandle == IntPtr.Zero);
            // Reparenting must come before the style change and the move so that the window's
            // coordinates are taken relative to this control.
            SetParent(this.embeddedWindowHandle, base.Handle);
            // Sets the style to WS_VISIBLE alone, which removes the caption and border so the
            // window fills the control.
            SetWindowLong(this.embeddedWindowHandle, GWL_STYLE, WS_VISIBLE);
            // Repaints at once (last argument true) so the docked window shows right away; the
            // resize handler passes false instead.
            MoveWindow(this.embeddedWindowHandle, 0, 0, base.Width, base.Height, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HostResize(object sender, EventArgs e)
        {
            try
            {
                // Resize can fire before any window has been embedded, and a zero handle would
                // target no window.
                if (this.embeddedWindowHandle != IntPtr.Zero)
                {
                    MoveWindow(this.embeddedWindowHandle, 0, 0, base.Width, base.Height, false);
                }
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.backgroundWorker = new BackgroundWorker();
            this.timer = new Timer(this.components);
            base.SuspendLayout();
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Name = StringTable.GetString(45888);
            this.Size = new Size(0x1db, 0x159);
            base.Resize += new EventHandler(this.HostResize);
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static EmbeddedWindowHost()
        {
            // Restricted mode is off until something sets it; while off, the embedded process gets
            // a null game type.
            isRestricted = false;
        }
    }
}
