using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace StatusBanner
{
    internal class MessageBanner : System.Windows.Forms.UserControl
    {
        
        private System.Windows.Forms.Label messageLabel;
        
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// DebuggerHidden keeps the debugger from stepping into this method or stopping at
        /// breakpoints inside it.
        /// </summary>
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override void Dispose(bool disposing)
        {
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        
        public MessageBanner(string message)
        {
            // Runs first so designer-created controls exist before the constructor or any caller
            // touches them.
            this.InitializeComponent();
        }
    }
}
