/*
 * Declares the fields of a form derived from FrmDPI. HandsInRange is an internal list of hand
 * strings that other code in the assembly can read or fill. The form also carries mouse-drag state
 * and the Win32 pieces that let a click be handed to Windows as a caption click: two message
 * constants and ReleaseCapture and SendMessage imported from user32.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Forms.HandRange
{
    internal partial class HandRangePicker : JaldaVio.FrmDPI
    {
        /// <summary>
        /// 161 is the Win32 WM_NCLBUTTONDOWN message and 2 is HTCAPTION. Sending them with
        /// SendMessage, after ReleaseCapture, makes Windows treat the press as one on the title bar
        /// and move the window.
        /// </summary>
        internal const int WmNclButtonDown = 161;
        internal const int HtCaption = 2;

        private Point lastMousePosition;
        private bool isDragging;
        /// <summary>
        /// Internal field with no initializer here, so it is null until something assigns it.
        /// </summary>
        internal List<string> HandsInRange;

        private IContainer components;
        private Panel panel1;
        private Splitter splitter1;
        private PictureBox pictureBox1;
        private Label label1;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private PanelEx panelEx1;
        private PictureBox pictureBox2;
        private PanelEx panelEx2;
        private PictureBox pictureBox3;
        private Panel panel3;

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        internal static extern bool ReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
