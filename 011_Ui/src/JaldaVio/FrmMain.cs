/*
 * Declares the fields of the main form, derived from FrmDPI. The form holds ten SeatPanel
 * controls, a seatPanels list and an activePlayer index, and keeps the last EquityResult. A
 * BackgroundWorker and an isCalculating flag sit beside status and working text, with a solver
 * window kept as a BorderlessForm. A static Instance field gives the rest of the assembly one
 * shared reference to a FrmMain. The form raises an Application_Closed event and imports the same
 * user32 drag helpers as the hand range picker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Controls.Seats;
using Equity;
using SolverWindows;

namespace JaldaVio
{
    public partial class FrmMain : FrmDPI
    {
        /// <summary>
        /// Win32 WM_NCLBUTTONDOWN and HTCAPTION, sent through SendMessage to let Windows move the
        /// window as if its title bar were dragged.
        /// </summary>
        internal const int WmNclButtonDown = 161;
        internal const int HtCaption = 2;

        internal string HandHistoryText;
        private bool autoGenerateOpponentsHandRange;
        private Point lastMousePosition;
        private bool isDragging;
        /// <summary>
        /// Static and not assigned here, so it stays null until some code stores a form in it, and
        /// each later assignment replaces the earlier one.
        /// </summary>
        internal static FrmMain Instance;
        private EquityResult equityResult;
        /// <summary>
        /// Separate from the ten seatPanel fields, so it holds only the panels that code adds to
        /// it.
        /// </summary>
        private List<SeatPanel> seatPanels;
        private int activePlayer;
        private string workingText;
        internal string statusMessage;
        private bool isCalculating;
        private BorderlessForm solverWindow;

        private IContainer components;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Label label1;
        private PanelEx panelEx1;
        private Splitter splitter1;
        private Panel panel2;
        private Panel panel3;
        private SeatPanel seatPanel1;
        private SeatPanel seatPanel2;
        private SeatPanel seatPanel3;
        private SeatPanel seatPanel4;
        private SeatPanel seatPanel5;
        private SeatPanel seatPanel6;
        private SeatPanel seatPanel7;
        private SeatPanel seatPanel8;
        private Panel panel4;
        private PictureBox pictureBox2;
        private PanelEx panelEx2;
        private PictureBox pictureBox3;
        private PanelEx panelEx3;
        private PictureBox pictureBox4;
        private PanelEx panelEx4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private Panel panel5;
        private PanelEx panelEx5;
        private PictureBox pictureBox7;
        private PanelEx panelEx6;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private PictureBox pictureBox13;
        /// <summary>
        /// A BackgroundWorker raises its DoWork event on a thread-pool thread, so handlers for that
        /// event must not touch the controls above directly.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private PanelEx panelEx7;
        private PictureBox pictureBox14;
        private SeatPanel seatPanel9;
        private SeatPanel seatPanel10;
        private PictureBox pictureBox15;
        private OpenFileDialog openFileDialog1;
        private Label label2;

        /// <summary>
        /// Public event with no subscribers by default, so raising it needs a null check.
        /// </summary>
        public event EventHandler Application_Closed;

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        internal static extern bool ReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
