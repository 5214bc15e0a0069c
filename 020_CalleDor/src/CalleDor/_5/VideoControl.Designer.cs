namespace CalleDor._5
{
    partial class VideoControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.tmrKeyListener = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // bw
            // 
            this.bw.WorkerSupportsCancellation = true;
            // 
            // VideoControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Name = "VideoControl";
            this.Size = new System.Drawing.Size(475, 345);
            this.Resize += new System.EventHandler(this.VideoControl_Resize);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
