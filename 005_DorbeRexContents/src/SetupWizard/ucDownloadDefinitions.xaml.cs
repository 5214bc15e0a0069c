/*
 * Progress panel that downloads definitions in the background through a DefinitionDownloader and
 * reports the outcome. The dictionary constructor starts the worker at once. Progress events drive
 * the bar and the status text, and completion raises processingComplete for the host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using DorbeRex.Business;

namespace DorbeRex.Contents.SetupWizard
{
    /// <summary>
    ///     Interaction logic for ucDownloadDefinitions.xaml
    /// </summary>
    public partial class ucDownloadDefinitions : UserControl
    {
        public event EventHandler<EventArgs> processingComplete;

        /// <summary>
        /// Starts no download and leaves the progress maximum unset.
        /// </summary>
        public ucDownloadDefinitions()
        {
            this.InitializeComponent();
        }

        public ucDownloadDefinitions(Dictionary<long, List<long>> definitionsToDownload)
        {
            this.InitializeComponent();

            this.pbStatus.Maximum = 100;

            DefinitionDownloader downloader = new DefinitionDownloader(GlobalVariables.Model, definitionsToDownload);
            downloader.ProgressChanged += new ProgressChangedEventHandler(downloadDefinitions_ProgressChanged);
            downloader.RunWorkerCompleted += new RunWorkerCompletedEventHandler(downloadDefinitions_RunWorkerCompleted);
            downloader.RunWorkerAsync();
        }

        void downloadDefinitions_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // processingComplete fires before the result is inspected, so listeners are told even
            // when the download failed.
            this.pbStatus.Value = 100;

            if (this.processingComplete != null)
            {
                this.processingComplete(this, new EventArgs());
            }

            // A bool result marks success. Any other result is treated as the Exception that
            // stopped the download, and its message is shown.
            if (e.Result.GetType() == typeof(bool))
            {
                this.txtStatus.Text = "All definitions downloaded";
            }
            else
            {
                Exception ex = (Exception) e.Result;
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        void downloadDefinitions_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.pbStatus.Value = e.ProgressPercentage;
            // The worker's UserState becomes the status text through ToString.
            this.txtStatus.Text = e.UserState.ToString();
        }
    }
}
