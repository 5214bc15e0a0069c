/*
 * Lets the user export one wizard step's results as an image that is uploaded to the members-area
 * server, then copies forum markup for the uploaded file to the clipboard. ExportLBData picks the
 * path. At step 2, or for registered users, it shows the options modally and waits for Export.
 * Otherwise it shows the loader and starts the upload at once. Upload hands off to the background
 * worker. DoWork builds the image from the step's control, gets a hash and uploads the image.
 * RunWorkerCompleted reads the server's reply text on the UI thread and reports the outcome.
 */
using System;
using CalleDor._;
using System.Text;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.IO;
using Npgsql;

namespace CalleDor._5
{
    internal class LBExporter : Form
    {
        /// <summary>
        /// Wizard step number, set once by the constructor. It chooses both the option layout in
        /// RefreshGUI and the image source in DoWork. A value outside 2–5 leaves the image null.
        /// </summary>
        private int step;
        private CheckBox cbShowFirst3Records;
        private CheckBox cbShowEmail;
        private Button bExport;
        private Button bCancel;
        private BackgroundWorker bwUpload;
        private PictureBox pbExporting;
        private Label lbExporting;
        private Timer timer1;
        private IContainer components = null;

        internal LBExporter(int step)
        {
            this.step = step;
            this.InitializeComponent();
        }
        /// <summary>
        /// Saves the image as a JPEG to a fixed relative file and posts that file with UploadFile.
        /// It returns the reply body decoded as ASCII. On any failure it shows the exception and
        /// returns null, which RunWorkerCompleted reports as a generic upload error.
        /// </summary>
        private String UploadImage(Image img, String serial, String mail, String hash)
        {
            try
            {
                WebClient myWebClient = new WebClient();

                // Registered users send serial, mail and hash as query parameters; everyone else
                // sends only an empty trial parameter.
                String messageString = Options.AppEnvironment.MembersArea + "uploadLBExport.php?" + (GlobalClass.Registered ? "serial=" + serial + "&mail=" + mail + "&hash=" + hash : "trial=");
                img.Save("tmpExport.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] responseData = myWebClient.UploadFile(messageString, "tmpExport.jpg");
                try
                {
                    // The temporary file is removed on both the success and failure paths, and a
                    // failed delete is ignored.
                    File.Delete("tmpExport.jpg");
                }
                catch (Exception e)
                {

                }
                return Encoding.ASCII.GetString(responseData);
            }
            catch (Exception e) { 
                LBException.ShowException(e, "UploadImage");
                try
                {
                    File.Delete("tmpExport.jpg");
                }
                catch (Exception e2){
                }
                return null;
            }
        }
        internal static void ExportLBData(int step)
        {
            LBExporter le = new LBExporter(step);
            // Unregistered users at steps 3–5 get no choices, so the upload starts straight away
            // with both checkboxes left unchecked.
            if (step == 2 || GlobalClass.Registered)
            {
                le.RefreshGUI();
                le.ShowDialog();
            }
            else
            {
                le.ShowLoader();
                // Show is non-modal, so Upload runs next; RunWorkerCompleted later closes the
                // form.
                le.Show();
                le.Upload();
            }
        }
        /// <summary>
        /// Fits the dialog to the options on offer. Registered users at step 2 keep both
        /// checkboxes. Unregistered users at step 2 keep only the records box. Registered users at
        /// steps 3–5 see the email box moved into the first slot.
        /// </summary>
        private void RefreshGUI()
        {
            if (step == 2 && GlobalClass.Registered)
            {
                this.cbShowEmail.Text = "Show Email (" + Mainf.instance.GetRegisteredMail() + ")";
            }else
                if (step == 2)
                {
                    Height = 97;
                    cbShowEmail.Hide();
                }else
                if ((step == 3 || step == 4 || step==5) && GlobalClass.Registered)
                {
                    cbShowEmail.Text = "Show Email (" + Mainf.instance.GetRegisteredMail() + ")";
                    cbShowEmail.Location = cbShowFirst3Records.Location;
                    cbShowFirst3Records.Hide();
                    Height = 97;
                }
        }
        private void ShowLoader()
        {
            cbShowEmail.Hide();
            cbShowFirst3Records.Hide();
            bExport.Hide();
            bCancel.Hide();
            Height = 97;
            lbExporting.Show();
            pbExporting.Show();
            // Lets the hidden and shown controls repaint before the caller goes on, since the
            // non-modal path starts the upload immediately.
            Application.DoEvents();
        }
        private void bExport_Click(object sender, EventArgs e)
        {
            Upload();
        }
        internal void Upload()
        {
            ShowLoader();
            // ShowLoader has already hidden the Export button, so it cannot start the worker a
            // second time while it is busy.
            bwUpload.RunWorkerAsync();
        }
        private void bwUpload_DoWork(object sender, DoWorkEventArgs e)
        {
            bool showEmail = cbShowEmail.Checked;
            bool showRooms = cbShowFirst3Records.Checked;

            String serial = null;
            String mail = null;
            if (GlobalClass.Registered)
            {
                serial = Mainf.instance.GetRegisteredSerial();
                mail = Mainf.instance.GetRegisteredMail();
            }
            Image img = null;
            if (step == 2)
            {
                img = UCStep2Advanced.instance.GenerateForumImportImage(showRooms, showEmail);
            }
            else
            if (step == 3)
                img = UCStep3Advanced.instance.GenerateForumImportImage(showEmail);
            else
            if (step == 4)
                img = Mainf.instance.UCStep4.GenerateForumImportImage(showEmail);
            else
            if (step == 5)
                img = Mainf.instance.UCStep5.GenerateForumImportImage(showEmail);

            // Costs a second network request; for unregistered users the serial is null and the
            // hash is computed but never sent.
            String hash = MembersAreaFuncs.GetHash(serial);
            e.Result = UploadImage(img, serial, mail, hash);
        }

        private void bwUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If DoWork threw, reading e.Result would throw, so the result is forced to null.
            String result = e.Error == null ? (String)e.Result : null;
            bool exported = false;
            bool limitexceed = false;
            if (result == null)
            {
            }
            else
                if (result.ToLower().Contains("ok"))
                {
                    result = System.Text.RegularExpressions.Regex.Replace(result, "ok", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    String dataJpgUrl = @"http://files.example/Files/LB%20Export/" + result;
                    // Wraps the URL in a BBCode img tag and adds a credit line for pasting into a
                    // forum post.
                    dataJpgUrl = "[img]" + dataJpgUrl + "[/img]\r\n";
                    dataJpgUrl += "This image was produced from [url=http://shop.example/buy/4/Leak+Buster]Leak Buster[/url]";
                    Clipboard.SetText(dataJpgUrl);
                    exported = true;
                }
                else
                    if (result.ToLower().Contains("limit"))
                        limitexceed = true;
            // The form is hidden while the outcome dialog or message is shown, and closed only
            // afterwards.
            Hide();
            if (exported)
            {
                LBExporterMessage lem = new LBExporterMessage();
                lem.ShowDialog();
            }
            else
                if (limitexceed)
                    MessageBox.Show("You may only upload/export 5 images a day. Please try again tomorrow.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("Error when uploading the generated image. Please try again later.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
        }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LBExporter));
            this.cbShowFirst3Records = new System.Windows.Forms.CheckBox();
            this.cbShowEmail = new System.Windows.Forms.CheckBox();
            this.bExport = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.bwUpload = new System.ComponentModel.BackgroundWorker();
            this.lbExporting = new System.Windows.Forms.Label();
            this.pbExporting = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbExporting)).BeginInit();
            this.SuspendLayout();
            // 
            // cbShowFirst3Records
            // 
            this.cbShowFirst3Records.AutoSize = true;
            this.cbShowFirst3Records.Location = new System.Drawing.Point(14, 12);
            this.cbShowFirst3Records.Name = "cbShowFirst3Records";
            this.cbShowFirst3Records.Size = new System.Drawing.Size(151, 17);
            this.cbShowFirst3Records.TabIndex = 0;
            this.cbShowFirst3Records.Text = "Show First 3 Records.";
            this.cbShowFirst3Records.UseVisualStyleBackColor = true;
            // 
            // cbShowEmail
            // 
            this.cbShowEmail.AutoSize = true;
            this.cbShowEmail.Location = new System.Drawing.Point(14, 35);
            this.cbShowEmail.Name = "cbShowEmail";
            this.cbShowEmail.Size = new System.Drawing.Size(103, 17);
            this.cbShowEmail.TabIndex = 1;
            this.cbShowEmail.Text = "Show Email ()";
            this.cbShowEmail.UseVisualStyleBackColor = true;
            // 
            // bExport
            // 
            this.bExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bExport.Location = new System.Drawing.Point(46, 69);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 2;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(139, 69);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bwUpload
            // 
            this.bwUpload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUpload_DoWork);
            this.bwUpload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUpload_RunWorkerCompleted);
            // 
            // lbExporting
            // 
            this.lbExporting.AutoSize = true;
            this.lbExporting.Location = new System.Drawing.Point(87, 47);
            this.lbExporting.Name = "lbExporting";
            this.lbExporting.Size = new System.Drawing.Size(91, 13);
            this.lbExporting.TabIndex = 5;
            this.lbExporting.Text = "Exporting Data";
            this.lbExporting.Visible = false;
            // 
            // pbExporting
            // 
            this.pbExporting.Image = global::CalleDor._5.Properties.Resources.loader;
            this.pbExporting.Location = new System.Drawing.Point(68, 26);
            this.pbExporting.Name = "pbExporting";
            this.pbExporting.Size = new System.Drawing.Size(128, 15);
            this.pbExporting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbExporting.TabIndex = 4;
            this.pbExporting.TabStop = false;
            this.pbExporting.Visible = false;
            // 
            // LBExporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(258, 99);
            this.Controls.Add(this.lbExporting);
            this.Controls.Add(this.pbExporting);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.cbShowEmail);
            this.Controls.Add(this.cbShowFirst3Records);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LBExporter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export Stats to Post on Forum";
            ((System.ComponentModel.ISupportInitialize)(this.pbExporting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
