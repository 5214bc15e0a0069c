/*
 * Runs an external player process for a video and embeds its main window inside this control.
 * PlaySource starts FlashApp.exe with the video, image and optional caption addresses as quoted
 * arguments, polls until the process has a main window, then reparents that window here and sizes
 * it to fill the control. The Resize handler keeps that window matched to the control through the
 * shared appMain handle, and Stop ends the player.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using HM2.Infrastructure.Utils;
using CalleDor.Players;
using ColorBar;
using CalleDor.Controls;
using CalleDor.Utils;

namespace CalleDor._5
{
    internal partial class VideoControl : System.Windows.Forms.UserControl
    {
        #region P/Invoke declarations
        [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern long GetWindowThreadProcessId(long hWnd, long lpdwProcessId);

        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "SetParent", SetLastError = true)]
        private static extern Int64 SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll", EntryPoint = "GetWindowLongA", SetLastError = true)]
        static extern Int64 GetWindowLong(IntPtr hwnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongA", SetLastError = true)]
        static extern int SetWindowLong(IntPtr hwnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", EntryPoint = "SetWindowPos", SetLastError = true)]
        static extern Int64 SetWindowPos(IntPtr hwnd, Int64 hWndInsertAfter, Int64 x, Int64 y, Int64 cx, Int64 cy, Int64 wFlags);

        [DllImport("user32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
        static extern bool MoveWindow(IntPtr hwnd, int x, int y, int cx, int cy, bool repaint);

        [DllImport("user32.dll", EntryPoint = "PostMessageA", SetLastError = true)]
        static extern bool PostMessage(IntPtr hwnd, uint Msg, long wParam, long lParam);

        private const int SWP_NOOWNERZORDER = 0x0200;
        private const int SWP_NOREDRAW = 0x0008;
        private const int SWP_NOZORDER = 0x0004;
        private const int SWP_SHOWWINDOW = 0x0040;
        private const int WS_EX_MDICHILD = 0x00000040;
        private const int SWP_FRAMECHANGED = 0x0020;
        private const int SWP_NOACTIVATE = 0x0010;
        private const int SWP_ASYNCWINDOWPOS = 0x4000;
        private const int SWP_NOMOVE = 0x0002;
        private const int SWP_NOSIZE = 0x0001;
        private const int GWL_STYLE = (-16);
        private const int WS_VISIBLE = 0x10000000;
        private const int WM_CLOSE = 0x0010;
        private const int WS_CHILD = 0x40000000;
        #endregion

        /// <summary>
        /// Static, so switching captions affects every VideoControl; it is read only when arguments
        /// are built.
        /// </summary>
        internal static bool CaptionOn = false;

        private BackgroundWorker bw;
        private System.Windows.Forms.Timer tmrKeyListener;

        public Process flashAppProc = null;
        /// <summary>
        /// Handle of the embedded player window; it stays zero until PlaySource finds it, which
        /// lets Resize skip moving.
        /// </summary>
        IntPtr appMain = IntPtr.Zero;
        bool lastAutoStart = false;

        public VideoControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kills the player process; any exception from Kill, such as when the process has already
        /// exited, is swallowed.
        /// </summary>
        internal void Stop()
        {
            try
            {
                if (flashAppProc != null)
                    flashAppProc.Kill();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds an ampersand-separated string of file, image, optional caption plugin settings
        /// and autostart, in that order, inserting values as given.
        /// </summary>
        string BuildFlashVars(string TypeVideo, string URL, bool Mute, int AudioVolume, bool AutoPlay, bool ShowControls, string img)
        {
            string strFV = "";
            strFV = strFV + "file=" + URL; // being passed parameter
            strFV = strFV + "&image=" + img;

            //Captions path added for caption var
            if (CaptionOn)
            {
                // With language key en, a URL ending clip.flv gives clip-en.xml under the captions
                // folder.
                string strTempUrl = URL.Trim().Replace(".flv", "-" + ConfigReader.CurrentLanguageKey + ".xml");
                strTempUrl = strTempUrl.Substring(strTempUrl.LastIndexOf("/") + 1); // trim vid name from url
                strTempUrl = "http://media.example/secured/video/Captions/" + strTempUrl;
                strFV = strFV + "&plugins=./captions&captions.file=" + strTempUrl;
            }

            strFV = strFV + "&autostart=" + ((AutoPlay == true) ? "true" : "false");
            return strFV;
        }

        /// <summary>
        /// Replaces double quotes with %22 so a value cannot close its quoted command-line argument
        /// early; null stays null and concatenates as an empty argument.
        /// </summary>
        private static string EscapeArg(string value)
        {
            return value == null ? null : value.Replace("\"", "%22");
        }

        internal void PlaySource(string URL, string imgUrl, bool autoStart)
        {
            // Stays null when captions are off, so the player gets an empty captionUrl.
            string captionUrl = null;
            if (CaptionOn)
            {
                captionUrl = URL.Trim().Replace(".flv", "-" + ConfigReader.CurrentLanguageKey + ".xml");
                captionUrl = captionUrl.Substring(captionUrl.LastIndexOf("/") + 1); // trim vid name from url
                captionUrl = "http://media.example/secured/video/Captions/" + captionUrl;
            }

            // autoStart is written as True or False, the form bool.ToString gives.
            flashAppProc = Process.Start("FlashApp.exe", "flvUrl=\"" + EscapeArg(URL) + "\" imgUrl=\"" + EscapeArg(imgUrl) + 
                "\" captionUrl=\"" + EscapeArg(captionUrl) + "\" autoStart=" + autoStart.ToString());
            // Mono on Unix hands out no window handle of another process: the player keeps its own window there.
            if (Environment.OSVersion.Platform == PlatformID.Unix) return;

            flashAppProc.WaitForInputIdle();

            // MainWindowHandle is cached, so Refresh is needed for each pass to re-read it. The
            // loop ends once the player has a main window, or returns if the player exits.
            do
            {
                if (flashAppProc.HasExited)
                    return;
                flashAppProc.Refresh();
                appMain = flashAppProc.MainWindowHandle;
                // DoEvents keeps this control's UI thread pumping messages while the loop polls.
                if (appMain == IntPtr.Zero)
                    Application.DoEvents();
            }
            while (appMain == IntPtr.Zero);

            // Reparents the player window into this control, so it moves and hides with it.
            SetParent(appMain, this.Handle);
            // Replaces the whole style with WS_VISIBLE alone, dropping caption, border and other
            // frame styles.
            SetWindowLong(appMain, GWL_STYLE, WS_VISIBLE);
            // Fills the control from its top-left corner.
            MoveWindow(appMain, 0, 0, this.Width, this.Height, true);            
        }

        private void VideoControl_Resize(object sender, EventArgs e)
        {
            try
            {
                if (appMain != IntPtr.Zero)
                {
                    // Moves without a forced repaint; errors are ignored so a closed player does
                    // not break resizing.
                    MoveWindow(appMain, 0, 0, this.Width, this.Height, false);
                }
            }
            catch (Exception)
            {
            }            
        }
    }
}
