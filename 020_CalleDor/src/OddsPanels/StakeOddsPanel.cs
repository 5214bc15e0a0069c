/*
 * Holds the field part of a Windows Forms user control built from DotNetBar panels, and the
 * cleanup it runs when disposed. The fields cover header, top, bottom, sidebar and toolbar panels,
 * a viewport and strip panel, a fixed set of numbered cell panels, picture boxes, labels, a
 * message panel, a splitter, a tooltip and a timer. Alongside the controls sit state fields for a
 * list of panel arrays, a scroll direction flag, a list of page texts and a current page index.
 * Dispose releases the components container and then hands off to the base control.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace OddsPanels
{
    internal partial class StakeOddsPanel : UserControl
    {
        /// <summary>
        /// Starts null and stays null unless assigned, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        IContainer components = null;
        PanelEx headerPanel2;
        private ToolTip toolTip;
        PanelEx headerPanel;
        PanelEx innerHeaderPanel;
        PictureBox scrollBackPicture;
        PanelEx topPanel;
        PanelEx bottomPanel;
        PanelEx sidebarPanel;
        PanelEx toolbarPanel;
        PictureBox iconPictureBox;
        Panel stripPanel;
        Panel viewportPanel;
        PanelEx cellPanel01;
        PanelEx cellPanel02;
        PanelEx cellPanel03;
        PanelEx cellPanel04;
        PanelEx cellPanel05;
        PanelEx cellPanel06;
        PanelEx cellPanel07;
        PanelEx cellPanel08;
        PanelEx cellPanel09;
        PanelEx cellPanel10;
        PanelEx cellPanel11;
        PanelEx cellPanel12;
        PanelEx cellPanel13;
        PanelEx cellPanel14;
        PanelEx cellPanel15;
        PanelEx cellPanel16;
        PanelEx cellPanel17;
        PanelEx cellPanel18;
        PanelEx cellPanel19;
        PanelEx cellPanel20;
        PanelEx cellPanel21;
        PanelEx cellPanel22;
        PanelEx cellPanel23;
        PanelEx cellPanel24;
        PanelEx cellPanel25;
        PanelEx cellPanel26;
        PanelEx cellPanel27;
        PanelEx cellPanel28;
        PanelEx cellPanel29;
        PanelEx cellPanel30;
        PanelEx cellPanel31;
        PanelEx cellPanel32;
        PanelEx cellPanel33;
        PanelEx cellPanel34;
        PanelEx cellPanel35;
        PanelEx cellPanel36;
        PanelEx cellPanel37;
        PanelEx cellPanel38;
        PanelEx cellPanel39;
        PanelEx cellPanel40;
        PanelEx cellPanel41;
        PanelEx cellPanel42;
        PanelEx cellPanel43;
        PanelEx cellPanel44;
        PanelEx cellPanel45;
        PanelEx cellPanel46;
        PanelEx cellPanel47;
        PanelEx cellPanel48;
        PanelEx cellPanel49;
        PanelEx cellPanel50;
        PanelEx cellPanel51;
        PanelEx cellPanel52;
        PanelEx cellPanel53;
        PanelEx cellPanel54;
        PanelEx cellPanel55;
        PanelEx cellPanel56;
        PanelEx cellPanel57;
        PanelEx cellPanel58;
        PanelEx cellPanel59;
        PanelEx cellPanel60;
        PanelEx cellPanel61;
        PanelEx cellPanel62;
        PanelEx cellPanel63;
        PanelEx cellPanel64;
        PanelEx cellPanel65;
        PanelEx cellPanel66;
        PanelEx cellPanel67;
        PanelEx cellPanel68;
        PanelEx cellPanel69;
        PanelEx cellPanel70;
        PanelEx cellPanel71;
        PanelEx cellPanel72;
        PanelEx cellPanel73;
        PanelEx cellPanel74;
        PanelEx cellPanel75;
        PanelEx cellPanel76;
        PanelEx cellPanel77;
        PanelEx cellPanel78;
        PanelEx cellPanel79;
        PanelEx cellPanel80;
        PanelEx cellPanel81;
        PanelEx cellPanel82;
        PanelEx cellPanel83;
        PanelEx cellPanel84;
        PanelEx cellPanel85;
        PanelEx cellPanel86;
        PanelEx cellPanel87;
        PanelEx cellPanel88;
        /// <summary>
        /// A Windows Forms timer raises its Tick event on the UI thread, so handlers can touch the
        /// panels directly.
        /// </summary>
        private System.Windows.Forms.Timer scrollTimer;
        PictureBox nextPagePicture;
        PictureBox previousPagePicture;
        PanelEx cellPanel89;
        PanelEx cellPanel90;
        PanelEx cellPanel91;
        PanelEx cellPanel92;
        PanelEx cellPanel93;
        PanelEx cellPanel94;
        PanelEx cellPanel95;
        PanelEx cellPanel96;
        PanelEx cellPanel97;
        PanelEx cellPanel98;
        PanelEx cellPanel99;
        PanelEx cellPanel100;
        PanelEx cellPanel101;
        PanelEx cellPanel102;
        private Panel messagePanel;
        private Label messageLabel;
        private Label subtitleLabel;
        private Splitter resizeSplitter;
        private Label titleLabel;
        /// <summary>
        /// Has no initializer, so it is null until assigned and must be set before any code reads
        /// from it.
        /// </summary>
        List<PanelEx[]> rowControls;
        bool scrollBackwards = false;
        /// <summary>
        /// Starts as an empty list rather than null, so a count or loop over it works before any
        /// text is added.
        /// </summary>
        List<string> pageTexts = new List<string> { };
        /// <summary>
        /// -1 is below the first valid list index 0, so it marks that no page is selected yet, for
        /// example while pageTexts is still empty.
        /// </summary>
        int pageIndex = -1;

        /// <summary>
        /// Stops the JIT from inlining this method, so it stays a separate frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool c)
        {
            // c is true only for an explicit Dispose call; on the finalizer path it is false and
            // the managed components are left alone.
            if (c && (components != null))
                components.Dispose();
            // Runs whatever c is, so the base control always releases its own resources.
            base.Dispose(c);
        }

    }
}
