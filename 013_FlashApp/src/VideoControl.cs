/*
 * Embeds a player built from an ActiveX binary stored as a manifest resource and configures it
 * through a FlashVars query string. PlaySource records the last request, rebuilds the player
 * through InitFIB, sets the vars and loads the movie. Changing the language replays that recorded
 * request. Calls coming from the player hide the placeholder picture when play is clicked and
 * start a timer on full screen; the timer polls the keyboard so that Escape closes the foreground
 * player window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using f_in_box__lib;
using System.Reflection;

namespace FlashApp
{
    internal class VideoControl : UserControl
    {
        f_in_box__control fib;
        /// <summary>
        /// Recorded by PlaySource so that cbLang_SelectedIndexChanged can replay the same source
        /// and image.
        /// </summary>
        String lastURL,lastImgUrl;

        private System.Windows.Forms.PictureBox pbImg;
        private System.ComponentModel.BackgroundWorker bw;
        private System.Windows.Forms.Timer tmrKeyListener;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbLang;
        private System.Windows.Forms.Panel pnlLanguage;
        private System.Windows.Forms.CheckBox cbSubtitles;
        private System.Windows.Forms.Label label2;

        [DllImport("User32.dll")]
        private static extern short GetAsyncKeyState(Keys vKey);
        [DllImport("User32.dll")]
        private static extern short GetAsyncKeyState(int vKey);

        [DllImport("user32.dll", EntryPoint = "GetWindowText", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern int _GetWindowText(IntPtr hWnd, StringBuilder lpWindowText, int nMaxCount);
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// Incremented after each PlaySource call that gets past LoadMovie.
        /// </summary>
        int rand = 1;
        bool lastAutoStart=false;

        private System.ComponentModel.IContainer components = null;

        public VideoControl()
        {
            InitializeComponent();
            this.pbImg.Width = this.Width;
            // Leaves the bottom 19 pixels uncovered; VideoControl_SizeChanged repeats the same
            // sizing on every resize.
            this.pbImg.Height = this.Height - 19;
            InitFIB();                   
        }

        private void InitFIB() 
        {
            // Removes and disposes any previous player first, so each call leaves at most one
            // embedded player in Controls.
            if(fib !=null)
            {
                this.Controls.Remove(fib);
                fib.Dispose();
            }
            Stream AX = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("FlashApp.Resources.flashPlayerRes.Flash10c.ocx");
            // If the resource is missing, no new player is created.
            if (AX == null)
            {
                return;
            }
            f_in_box__lib.AxCode playerAXCode = new f_in_box__lib.AxCode(AX);           
            fib = new f_in_box__lib.f_in_box__control(playerAXCode);
            fib.Context = "95daca99-d37c-4c08-bc85-d32acad7b932";
            fib.Dock = System.Windows.Forms.DockStyle.Fill;
            // Sets the stacking order: the player goes to the back, the picture sits over it until
            // play is clicked, and the language panel goes on top.
            fib.SendToBack();
            pbImg.BringToFront();
            fib.OnFlashCall += new f_in_box__lib.f_in_box__control.OnFlashCallEventHandler(fib_OnFlashCall);
            this.Controls.Add(fib);
            pnlLanguage.BringToFront();
        }
        /// <summary>
        /// Matches the request text case-insensitively by substring, so any request that contains
        /// either name triggers its action.
        /// </summary>
        void fib_OnFlashCall(object sender, string request)
        {                        
            Console.WriteLine(request);

            if (request.ToLower().Contains("onplaybtnclick"))
            {
                pbImg.Hide();
            }
            else
                if (request.ToLower().Contains("onfullscreen"))
                {
                    tmrKeyListener.Start();
                }           

        }

        /// <summary>
        /// PlaySource with an empty file replaces the player and restarts the key timer, so the
        /// timer is stopped only after that call.
        /// </summary>
        internal void Stop()
        {
            PlaySource("",null,null,false);
            pbImg.Hide();
            tmrKeyListener.Stop();

        }

        /// <summary>
        /// Values are joined without encoding. For example, URL a.flv, image p.jpg, no caption, no
        /// mute and autoplay on give
        /// file=a.flv&amp;image=p.jpg&amp;autostart=true&amp;auto_play=true&amp;hide_control=false.
        /// A null image becomes an empty "image=".
        /// </summary>
        string BuildFlashVars(String TypeVideo,string captionUrl,string URL, bool Mute, int AudioVolume, bool AutoPlay, bool ShowControls,string img)
        {
            String retVal = "";
            retVal += "file=" + URL;
            retVal += "&image=" + img;
            if (captionUrl != null)
            {
                retVal += "&plugins=./captions&captions.file=" + captionUrl;
            }
            retVal += "&autostart=" + (AutoPlay ? "true" : "false");
            if (Mute) retVal += "&mute=1";
            retVal += "&auto_play=" + (AutoPlay ? "true" : "false");
            retVal += "&hide_control=" + (ShowControls?"false":"true");

            return retVal;
        }

        /// <summary>
        /// Any failure while requesting, downloading or decoding returns null instead of throwing.
        /// </summary>
        Image GetImageFromURL(string imgUrl)
        {
            try
            {
                WebRequest request = WebRequest.Create(imgUrl);
                WebResponse response = request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                Image img = Image.FromStream(responseStream);
                responseStream.Close();
                return img;
            }
            catch (Exception)
            { }

            return null;
            
        }

        /// <summary>
        /// Stores the arguments before loading, so a replay reuses them even when loading fails.
        /// Exceptions are shown in a message box and not propagated.
        /// </summary>
        internal void PlaySource(String URL, String imgUrl, String captionUrl, bool autoStart)
        {
            lastURL = URL;
            lastImgUrl = imgUrl;
            lastAutoStart = autoStart;
            try
            {
                InitFIB();
                tmrKeyListener.Start();
                fib.FlashProperty_FlashVars = BuildFlashVars("flv", captionUrl, URL, false, 100, autoStart, true, imgUrl);
                fib.FlashProperty_AllowFullscreen = true;                
                fib.FlashMethod_LoadMovie(0, @"http://videos.example/videos/player-licensed.swf");                
                rand++;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        private void VideoControl_SizeChanged(object sender, EventArgs e)
        {
            this.pbImg.Width = this.Width;
            this.pbImg.Height = this.Height - 19;
        }

        /// <summary>
        /// The download runs on the worker thread. BeginInvoke queues the follow-up onto the
        /// picture box's UI thread, which checks for cancellation there.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            Image img = GetImageFromURL(e.Argument.ToString());
            pbImg.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate()
            {
                if (bw.CancellationPending)
                    return;

            }));
        }

        private void tmrKeyListener_Tick(object sender, EventArgs e)
        {
            // Detaches the handler for the duration of the scan and reattaches it at the end.
            tmrKeyListener.Tick -= tmrKeyListener_Tick;
            // Where user32 has no GetAsyncKeyState (Mono on X11) there is no key polling: the timer stops.
            try {
            foreach (int keyCode in Enum.GetValues(typeof(Keys)))
            {
                // -32767 is 0x8001: the key is down and has been pressed since the previous query.
                // A key only held down reads 0x8000, so it does not trigger again.
                if (GetAsyncKeyState(keyCode) == -32767)
                {
                    if( Enum.GetName(typeof(Keys), keyCode).ToLower() == "escape")
                    {
                        CloseFullScreen();
                    }
                }
            }
            } catch (TypeLoadException) { tmrKeyListener.Stop(); }
            tmrKeyListener.Tick += tmrKeyListener_Tick;
        }

        private void CloseFullScreen()
        {
            // In SendKeys, "%" stands for Alt, so Alt+F4 closes the foreground window, but only
            // when its lowercased title matches this literal.
            if (GetWindowText(GetForegroundWindow()).ToLower().Equals("adobe flash player"))
            {
                System.Windows.Forms.SendKeys.Send("%({F4})");              
            }
        }

        public static string GetWindowText(IntPtr hWnd)
        {
            StringBuilder sb = new StringBuilder(255);
            // The returned length trims the builder to exactly the copied characters; it is 0 for
            // an empty title or on failure.
            int length = _GetWindowText(hWnd, sb, sb.Capacity + 1);

            sb.Length = length;
            return sb.ToString();
        }

        private void cbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Replays the recorded source, image and auto-start, but with captions dropped.
            PlaySource(lastURL, lastImgUrl, null, lastAutoStart);
        }

        private void VideoControl_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // The language panel is hidden every time the control becomes visible.
                pnlLanguage.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pbImg = new System.Windows.Forms.PictureBox();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.tmrKeyListener = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cbLang = new System.Windows.Forms.ComboBox();
            this.pnlLanguage = new System.Windows.Forms.Panel();
            this.cbSubtitles = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbImg)).BeginInit();
            this.pnlLanguage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbImg
            // 
            this.pbImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbImg.Image = global::FlashApp.Properties.Resources.back;
            this.pbImg.Location = new System.Drawing.Point(163, 92);
            this.pbImg.Name = "pbImg";
            this.pbImg.Size = new System.Drawing.Size(116, 45);
            this.pbImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImg.TabIndex = 21;
            this.pbImg.TabStop = false;
            this.pbImg.Visible = false;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Language:";
            // 
            // cbLang
            // 
            this.cbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLang.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLang.FormattingEnabled = true;
            this.cbLang.Location = new System.Drawing.Point(71, 3);
            this.cbLang.Name = "cbLang";
            this.cbLang.Size = new System.Drawing.Size(121, 20);
            this.cbLang.TabIndex = 23;
            // 
            // pnlLanguage
            // 
            this.pnlLanguage.BackColor = System.Drawing.Color.Black;
            this.pnlLanguage.Controls.Add(this.cbSubtitles);
            this.pnlLanguage.Controls.Add(this.label2);
            this.pnlLanguage.Controls.Add(this.cbLang);
            this.pnlLanguage.Controls.Add(this.label1);
            this.pnlLanguage.Location = new System.Drawing.Point(-1, 0);
            this.pnlLanguage.Name = "pnlLanguage";
            this.pnlLanguage.Size = new System.Drawing.Size(198, 26);
            this.pnlLanguage.TabIndex = 24;
            this.pnlLanguage.Visible = false;
            // 
            // cbSubtitles
            // 
            this.cbSubtitles.AutoSize = true;
            this.cbSubtitles.Location = new System.Drawing.Point(280, 6);
            this.cbSubtitles.Name = "cbSubtitles";
            this.cbSubtitles.Size = new System.Drawing.Size(15, 14);
            this.cbSubtitles.TabIndex = 25;
            this.cbSubtitles.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(213, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Subtitles:";
            // 
            // VideoControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlLanguage);
            this.Controls.Add(this.pbImg);
            this.Name = "VideoControl";
            this.Size = new System.Drawing.Size(475, 345);
            this.VisibleChanged += new System.EventHandler(this.VideoControl_VisibleChanged);
            this.SizeChanged += new System.EventHandler(this.VideoControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbImg)).EndInit();
            this.pnlLanguage.ResumeLayout(false);
            this.pnlLanguage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
