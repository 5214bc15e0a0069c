/*
 * Hosts a Flash player inside a user control. The constructor builds the player from an ActiveX
 * binary embedded in the assembly. PlaySource packs the video URL, poster image and caption
 * options into a FlashVars string, then loads the bundled player movie. Stop replays an empty
 * source before asking the background worker to cancel. A timer poll watches for Escape and sends
 * Alt+F4 to a foreground window titled Adobe Flash Player.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Reflection;

namespace CalleDor._5
{
    internal class VideoControl_OLD : UserControl
    {
        [DllImport("User32.dll")]
        private static extern short GetAsyncKeyState(Keys vKey);
        [DllImport("User32.dll")]
        private static extern short GetAsyncKeyState(Int32 vKey);
        [DllImport("user32.dll", EntryPoint = "GetWindowText", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int _GetWindowText(IntPtr hWnd, StringBuilder lpWindowText, int nMaxCount);
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// Static, so it is shared by all instances and read on each BuildFlashVars call; a change
        /// applies from the next PlaySource.
        /// </summary>
        internal static bool CaptionOn = false;

        private f_in_box__lib.f_in_box__control fib;
        private BackgroundWorker bw;
        private System.Windows.Forms.Timer tmrKeyListener;
        private System.ComponentModel.IContainer components = null;

        public VideoControl_OLD()
        {
            InitializeComponent();

            //Initialise Flash control
            Stream scriptStm = System.Reflection.Assembly.GetExecutingAssembly().
                GetManifestResourceStream
                    ("CalleDor._5.Resources.flashPlayerRes.Flash10c.ocx");
            // With no embedded resource the constructor returns early and fib stays null;
            // PlaySource then fails inside its try and reports the exception in a message box.
            if (scriptStm == null) return;
            f_in_box__lib.AxCode axCode = new f_in_box__lib.AxCode(scriptStm);

            fib = new f_in_box__lib.f_in_box__control(axCode);
            fib.Context = "95daca99-d37c-4c08-bc85-d32acad7b932";
            fib.Dock = DockStyle.Fill;
            fib.SendToBack();
            fib.OnFlashCall += new f_in_box__lib.f_in_box__control.OnFlashCallEventHandler(fib_OnFlashCall);
            this.Controls.Add(fib);
        }

        void fib_OnFlashCall(object sender, string request)
        {

        }

        internal void Stop()
        {
            // With captions off, an empty URL and a null image give
            // "file=&image=&autostart=false", because null concatenates as an empty string.
            this.PlaySource(String.Empty, null, false);
            bw.CancelAsync();
        }

        private string BuildFlashVars(string TypeVideo, string URL, bool Mute, int AudioVolume, bool AutoPlay, bool ShowControls, string img)
        {
            
            string flashVar = "";
            flashVar += "file=" + URL;
            flashVar += "&image=" + img;

            if (CaptionOn)
            {
                string capFileUrl = URL.Trim().Replace(".flv", "-" + ConfigReader.CurrentLanguageKey + ".xml");
                capFileUrl = capFileUrl.Substring(capFileUrl.LastIndexOf("/") + 1);
                capFileUrl = "http://media.example/secured/video/Captions/" + capFileUrl;
                flashVar += "&plugins=./captions&captions.file=" + capFileUrl;
            }

            flashVar += "&autostart=" + (AutoPlay ? "true" : "false");
            return flashVar;
        }

        internal void PlaySource(string URL, string imgUrl, bool autoStart)
        {
            try
            {
                // FlashVars are assigned before the movie is loaded, and any failure is shown in a
                // message box rather than thrown.
                fib.FlashProperty_FlashVars = BuildFlashVars("flv", URL, false, 100, autoStart, true, imgUrl);

                fib.FlashProperty_AllowFullscreen = true;
                fib.PutMovieFromStream(GetType().Assembly.GetManifestResourceStream("CalleDor._5.Resources.flashPlayerRes.player-licensed.swf"));
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        private Image GetImageFromURL(string imgUrl)
        {
            try
            {
                WebRequest request = WebRequest.Create(imgUrl);
                WebResponse response = request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                Image image = Image.FromStream(responseStream);
                responseStream.Close();
                return image;
            }
            catch (Exception)
            {
            }
            // Any network or decoding failure is swallowed and yields null, so callers must handle
            // a missing image.
            return null;
        }
        private void VideoControl_OLD_SizeChanged(object sender, EventArgs e)
        {

        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void tmrKeyListener_Tick(object sender, EventArgs e)
        {
            tmrKeyListener.Tick -= new EventHandler(tmrKeyListener_Tick);
            foreach (int i in Enum.GetValues(typeof(Keys)))
            {
                // -32767 is 0x8001 as a short: the key is down now and was pressed since the
                // previous GetAsyncKeyState call.
                if (GetAsyncKeyState(i) == -32767)
                {
                    if (Enum.GetName(typeof(Keys), i).ToLower() == "escape")
                    {
                        CloseFullScreen();
                        // Polling ends after the first Escape, and later presses go unseen until
                        // the timer is started again.
                        tmrKeyListener.Stop();
                    }
                }
            }
            tmrKeyListener.Tick += new EventHandler(tmrKeyListener_Tick);
        }

        private void CloseFullScreen()
        {
            // The title match is case-insensitive through ToLower; "%({F4})" is Alt+F4 in SendKeys
            // notation and goes to the focused window.
            if (GetWindowText(GetForegroundWindow()).ToLower().Equals("adobe flash player"))
            {
                SendKeys.Send("%({F4})");
            }
        }

        public static string GetWindowText(IntPtr hWnd)
        {
            // Allocate correct string length first
            StringBuilder sb = new StringBuilder(255);
            int length = _GetWindowText(hWnd, sb, sb.Capacity + 1);

            // Cutting the length to the returned count drops the rest of the buffer; a return of 0
            // gives an empty string.
            sb.Length = length;
            return sb.ToString();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container holds tmrKeyListener, so the timer is disposed here; bw was never
            // added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bw = new BackgroundWorker();
            this.tmrKeyListener = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // bw
            // 
            this.bw.WorkerSupportsCancellation = true;
            this.bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_DoWork);
            // 
            // tmrKeyListener
            // 
            this.tmrKeyListener.Tick += new System.EventHandler(this.tmrKeyListener_Tick);
            // 
            // VideoControl_OLD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "VideoControl";
            this.Size = new System.Drawing.Size(475, 345);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
