/*
 * A borderless updater window that downloads one archive for the Product key, unpacks it and then
 * starts another program. Loading the form starts a background worker, which waits until no
 * process with a given name is running, then asks UpdateFuncs which file to fetch. The worker
 * probes the file's length, streams it to a local file with a timestamped name, unzips it into
 * Program.UserFolder and saves the new version. Label and progress updates go through BeginInvoke
 * because the work runs off the UI thread. Exit ends every path, and the close icon lets the user
 * cancel.
 */
namespace Updater
{
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using Updater.Properties;
    using CalleDor._5;

    public class Main : Form
    {
        private IContainer components = null;
        private ProgressBar pbFileProgress;
        private Label label1;
        private Label label3;
        private Label lbFile;
        private Label lbProgress;
        private BackgroundWorker backgroundWorker1;
        private Label lbStatus;
        private ProgressBarX progressBarX1;
        private PictureBox pbExit;
        /// <summary>
        /// When true, Exit still shows its message but does not start the follow-on program.
        /// </summary>
        internal static bool testing = false;
        /// <summary>
        /// Passed to every UpdateFuncs call and also appended to the temporary download file name.
        /// </summary>
        internal static string Product = "HM2";
        internal static int CurrentVersion = -1;
        /// <summary>
        /// Set only once DownloadFile has built the path; until then it is null.
        /// </summary>
        private string currentDownloadingFile;
        private double totalSizeToDownload = 0.0;
        private double totalSizeDownloaded = 0.0;
        private bool same = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new LeakBusterLimit.Properties.BlankArt(typeof(Main), false);
            this.pbFileProgress = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbFile = new System.Windows.Forms.Label();
            this.lbProgress = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lbStatus = new System.Windows.Forms.Label();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.pbExit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            base.SuspendLayout();
            this.pbFileProgress.ForeColor = System.Drawing.Color.DarkRed;
            this.pbFileProgress.Location = new System.Drawing.Point(14, 0x77);
            this.pbFileProgress.Name = "pbFileProgress";
            this.pbFileProgress.Size = new System.Drawing.Size(630, 0x17);
            this.pbFileProgress.TabIndex = 1;
            this.pbFileProgress.Value = 20;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label1.Location = new System.Drawing.Point(11, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Calculate points, Please wait...";
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Copperplate Gothic Bold", 10f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label3.Location = new System.Drawing.Point(0x58, 0x21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x98, 0x11);
            this.label3.TabIndex = 5;
            this.label3.Text = "HM2 - Updater";
            this.lbFile.AutoSize = true;
            this.lbFile.BackColor = System.Drawing.Color.Transparent;
            this.lbFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbFile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbFile.Location = new System.Drawing.Point(0x68, 100);
            this.lbFile.Name = "lbFile";
            this.lbFile.Size = new System.Drawing.Size(0x4a, 13);
            this.lbFile.TabIndex = 6;
            this.lbFile.Text = "fff file name";
            this.lbFile.Visible = false;
            this.lbProgress.AutoSize = true;
            this.lbProgress.BackColor = System.Drawing.Color.Transparent;
            this.lbProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbProgress.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbProgress.Location = new System.Drawing.Point(0x265, 100);
            this.lbProgress.Name = "lbProgress";
            this.lbProgress.Size = new System.Drawing.Size(0x1b, 13);
            this.lbProgress.TabIndex = 7;
            this.lbProgress.Text = "0 %";
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.lbStatus.AutoSize = true;
            this.lbStatus.BackColor = System.Drawing.Color.Transparent;
            this.lbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbStatus.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbStatus.Location = new System.Drawing.Point(0x58, 0x3a);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0x85, 13);
            this.lbStatus.TabIndex = 9;
            this.lbStatus.Text = "Updated  in progress...";
            this.progressBarX1.BackgroundStyle.BackColor = System.Drawing.SystemColors.ControlLight;
            this.progressBarX1.BackgroundStyle.BackColor2 = System.Drawing.SystemColors.ControlLight;
            this.progressBarX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.progressBarX1.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Black;
            this.progressBarX1.BackgroundStyle.BorderLeftColor = System.Drawing.Color.Black;
            this.progressBarX1.BackgroundStyle.BorderRightColor = System.Drawing.Color.Black;
            this.progressBarX1.BackgroundStyle.BorderTopColor = System.Drawing.Color.Black;
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.ChunkColor = System.Drawing.Color.FromArgb(0x70, 15, 0x11);
            this.progressBarX1.ChunkColor2 = System.Drawing.Color.FromArgb(0xcc, 0x20, 0x26);
            this.progressBarX1.Location = new System.Drawing.Point(14, 119);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(0x278, 0x17);
            this.progressBarX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.progressBarX1.TabIndex = 10;
            this.pbExit.BackColor = System.Drawing.Color.Transparent;
            this.pbExit.Image = Resources.close;
            this.pbExit.Location = new System.Drawing.Point(0x288, 2);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new System.Drawing.Size(7, 7);
            this.pbExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbExit.TabIndex = 11;
            this.pbExit.TabStop = false;
            this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
            this.pbExit.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BackgroundImage = Resources.backUpdate;
            base.ClientSize = new System.Drawing.Size(0x292, 0x9a);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.pbExit);
            base.Controls.Add(this.progressBarX1);
            base.Controls.Add(this.lbStatus);
            base.Controls.Add(this.lbProgress);
            base.Controls.Add(this.lbFile);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.pbFileProgress);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Icon = (System.Drawing.Icon)manager.GetObject("$this.Icon");
            base.Name = "Main";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Leak Buster HM2 Updater";
            base.Load += new EventHandler(this.Main_Load);
            base.Paint += new PaintEventHandler(this.Main_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public Main()
        {
            this.InitializeComponent();
            // Clears the designer's placeholder texts so nothing shows until the worker reports.
            this.lbFile.Text = "";
            this.lbProgress.Text = "";
        }

        private void WaitForHoldemManagerToClose()
        {
            // Polls with no delay until no process of that name remains, so the worker thread is
            // busy here for as long as it runs.
            while (Process.GetProcessesByName("HoldemManager").Length > 0)
            {
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it touches labels only through BeginInvoke.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            this.lbStatus.BeginInvoke(new MethodInvoker(delegate {
                this.lbStatus.Text = "";
            }));
            this.WaitForHoldemManagerToClose();
            this.totalSizeToDownload = 0.0;
            this.totalSizeDownloaded = 0.0;
            this.lbStatus.BeginInvoke(new MethodInvoker(delegate {
                this.lbStatus.Text = "";
            }));
            EFile fileToDownload = UpdateFuncs.GetFileToDownload(Product);
            if (fileToDownload == null)
            {
                // Exit kills the process, so in this branch RunWorkerCompleted never fires.
                this.Exit(false);
            }
            else
            {
                try
                {
                    // Sends a request only to learn the body length from the response header.
                    // Closing it discards the body.
                    Uri requestUriString = new Uri(fileToDownload.Url);
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(requestUriString);
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    response.Close();
                    // If the request or cast throws, the catch leaves Size at whatever UpdateFuncs
                    // set.
                    fileToDownload.Size = response.ContentLength;
                }
                catch (Exception)
                {
                }
                this.lbStatus.BeginInvoke(new MethodInvoker(delegate {
                    this.lbStatus.Text = "";
                }));
                Application.DoEvents();
                this.DownloadFile(fileToDownload);
                UpdateFuncs.SaveUpdateVersion(Product, fileToDownload.Version);
            }
        }

        /// <summary>
        /// Formats, for example, 2 and 5 as "Checking prerequisites 2/5...".
        /// </summary>
        private void RefreshStatus(int nbFile, int nbTotalFiles)
        {
            this.lbStatus.BeginInvoke(new MethodInvoker(delegate {
                this.lbStatus.Text = "Checking prerequisites " + nbFile + "/" + nbTotalFiles + "...";
            }));
        }

        private void DownloadFile(EFile file)
        {
            try
            {
                string userAppPath = file.FileName;

                DateTime dateTime     = DateTime.Now;
                // Appends Product and the current date and time parts to FileName without zero
                // padding.
                string outputFilePath = userAppPath + file.Product + dateTime.Year + dateTime.Month + dateTime.Day + dateTime.Hour + dateTime.Minute + dateTime.Second;

                this.currentDownloadingFile = outputFilePath;
                // Removes any leftover file with the same name before FileMode.Create opens it.
                if (File.Exists(outputFilePath)) File.Delete(outputFilePath);
                string realFile = outputFilePath;

                this.lbFile.BeginInvoke(new MethodInvoker(delegate {
                    this.lbFile.Text = file.FileName;
                }));
      
                long fileSize = file.Size;
                long downloaded = 0L;
                using (WebClient client = new WebClient())
                {
                    using (Stream stream = client.OpenRead(file.Url))
                    {
                        using (Stream stream2 = new FileStream(realFile, FileMode.Create, FileAccess.Write, FileShare.None))
                        {
                            int length = 0;
                            byte[] buffer = new byte[81920];
                            // Copies in 80 KB chunks until Read returns 0 at end of stream.
                            while ((length = stream.Read(buffer, 0, buffer.Length))> 0)
                            {
                                stream2.Write(buffer, 0, length);
                                downloaded += length;
                                double d3 = downloaded;
                                this.totalSizeDownloaded += d3;
                                double d4 = d3 / ((double) file.Size);
                                // The percentage is truncated to a whole number. For example,
                                // 40960 bytes of a 163840-byte file gives 0.25, which becomes 25.
                                double progress = (int)(d4 * 100);
                                this.ReportProgress(progress);
                            }
                            stream2.Close();
                        }
                        stream.Close();
                        // Unzips only after both streams are closed, so the archive is complete on
                        // disk. The archive is then deleted.
                        ZipFunc.UnzipFile(realFile, Program.UserFolder + @"\");
                        if (File.Exists(realFile))
                            File.Delete(realFile);
                    }
                }
            }
            catch (Exception e)
            {
                // Rethrowing makes the worker report e.Error, so Exit is called with false.
                throw;
            }
        }

        private void ReportProgress(double progress)
        {
            // Caps the value so that more bytes than the probed size do not push the bar past 100.
            if (progress > 100.0)
            {
                progress = 100.0;
            }
            this.lbProgress.BeginInvoke(new MethodInvoker(delegate {
                this.lbProgress.Text = Math.Round(progress, 2) + " %";
            }));
            this.pbFileProgress.BeginInvoke(new MethodInvoker(delegate {
                // Both controls live on the UI thread, so invoking through pbFileProgress still
                // updates progressBarX1 safely.
                this.progressBarX1.Value = (int) Math.Round(progress);
            }));
            double num = this.totalSizeDownloaded / this.totalSizeToDownload;
            int num2 = (int) (num * 100.0);
            if (num2 > 100.0)
            {
                num2 = 100;
            }
            this.BeginInvoke(new MethodInvoker(delegate {
                Application.DoEvents();
            }));
        }

        private void Exit(bool updated)
        {
            // The last update date is recorded whether or not anything was installed.
            UpdateFuncs.SaveLastUpdateDate(Product);
            this.lbStatus.BeginInvoke(new MethodInvoker(delegate {
                this.lbStatus.Text = "";
            }));
            MessageBox.Show((updated ? "Update finished" : "No New update to Lanmetor Managers App") + ", Leak Buster DI application will be started now!", "", MessageBoxButtons.OK, MessageBoxIcon.Question);
            try
            {
                if (!testing)
                {
                    Process.Start("LeakbusterDI.exe");
                }
            }
            catch (Exception)
            {
            }
            // Kills the process outright instead of closing the form, so no closing events run.
            Process.GetCurrentProcess().Kill();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reports success only when the worker neither was cancelled nor threw.
            this.Exit(!e.Cancelled && e.Error == null);
        }

        private void Main_Load(object sender, EventArgs e)
        {
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void Main_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel frame on the borderless form. Width and Height are reduced by 1 so
            // the right and bottom edges stay inside the client area.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(0, 0, base.Width - 1, base.Height - 1));
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to cancel update. It may produce corrupation to your program?", "Leak buster HM2 Updater", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // Deleting a partial download may throw, for example when the path is still
                    // null or the file is open. Any such exception is ignored so the process still
                    // exits.
                    File.Delete(this.currentDownloadingFile);
                }
                catch (Exception)
                {
                }
                Process.GetCurrentProcess().Kill();
            }
        }

        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            // Shows a hand cursor over the close icon, and the MouseLeave handler restores the
            // default.
            this.Cursor = Cursors.Hand;
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

    }
}
