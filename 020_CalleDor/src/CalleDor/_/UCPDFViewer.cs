/*
 * Downloads a PDF from a URL, renders every page to a bitmap up front, and shows one page at a
 * time in a picture box that the user can pan by dragging or with the arrow and page keys, and
 * zoom with the wheel. LoadPDF fills pagesBmp and then calls LoadPage, which fits the page to the
 * box and sets zoom and the offsets imgx and imgy. The mouse, wheel and key handlers only change
 * those three values and repaint, and imageBox_Paint draws the current bitmap with them. The
 * navigation links pick a page index and go back through LoadPage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PDFLibNet;
using System.IO;
using System.Net;

namespace CalleDor._
{
    public partial class UCPDFViewer : UserControl
    {
        /// <summary>
        /// Image offset at the moment a left-button drag began, so each mouse move is measured from
        /// the start of the drag rather than from the previous move.
        /// </summary>
        private int startx = 0, starty = 0;
        /// <summary>
        /// Where the page is drawn, in unscaled page-bitmap units: Paint scales the graphics by
        /// zoom first, so the on-screen offset is imgx * zoom.
        /// </summary>
        private int imgx = 0, imgy = 0;
        private bool mousepressed = false;
        private Point mouseDown;
        private float zoom = 1f;
        private PDFWrapper pdf;
        private int currentPageIndex = 0;
        /// <summary>
        /// One bitmap per page, in the order pdf.Pages.Keys is enumerated; LoadPage and Paint index
        /// it by that position.
        /// </summary>
        private List<Bitmap> pagesBmp = new List<Bitmap>();
        /// <summary>
        /// Raised by the render-finished callback; LoadPDF waits for it to change after each
        /// thumbnail request.
        /// </summary>
        private int nbPagesRendered = 0;
        /// <summary>
        /// Set by LoadPage; until then the input and paint handlers return at once, so they don't
        /// touch pagesBmp before a page has been fitted.
        /// </summary>
        private bool loaded = false;


        public UCPDFViewer()
        {
            InitializeComponent();

        }

        public void LoadPDF(string pdfUrl)
        {
            pbImg.Focus();
            nbPagesRendered = 0;
            pagesBmp.Clear();
            pdf = new PDFWrapper();
            // The PDF is saved under a fixed name relative to the working directory, opened by
            // PDFWrapper, then deleted; a failed delete is ignored.
            using (WebClient webClient = new WebClient())
            {
                webClient.DownloadFile(pdfUrl, "lb_temp.pdf");
            }
            pdf.LoadPDF("lb_temp.pdf");
            try
            {
                File.Delete("lb_temp.pdf");
            }
            catch (Exception ex) { }

            foreach (int pageindex in pdf.Pages.Keys)
            {
                PDFLibNet.PDFPage pdfPage = pdf.Pages[pageindex];
                int bmpCount = pagesBmp.Count;
                try
                {
                    int oldNb = nbPagesRendered;
                    // Requests a full-size bitmap of the page, then pumps UI messages until the
                    // callback raises nbPagesRendered, so pages render one after another while the
                    // window stays responsive.
                    pdfPage.RenderThumbnailFinished += new RenderNotifyFinishedHandler(pdfPage_RenderThumbnailFinished);
                    pagesBmp.Add(pdfPage.LoadThumbnail((int)pdfPage.Width / 1, (int)pdfPage.Height / 1));
                    while (oldNb == nbPagesRendered) Application.DoEvents();
                }
                catch (Exception ex)
                {
                    // If the page failed before a bitmap was added, a 1x1 placeholder keeps each
                    // later bitmap at the index of its own page.
                    if (pagesBmp.Count == bmpCount) pagesBmp.Add(new Bitmap(1, 1));
                }
            }
            while (pdf.IsBusy) Application.DoEvents();
            // The loading panel fills the control on top of the picture box, so the page only
            // shows once it is hidden.
            pnlLoading.Hide();
            LoadPage(0);
        }

        void pdfPage_RenderThumbnailFinished(int page, bool bSuccesss)
        {
            nbPagesRendered++;
        }

        /// <summary>
        /// Fits the whole page in the box and centres it horizontally. For a 612x792 page in a
        /// 676x349 box, zoom = min(349/792, 676/612) ≈ 0.4407, xd = 338 - 134.85 = 203.15, and imgx
        /// = round(203.15 / 0.4407) = 461, which Paint scales back to about 203 pixels from the
        /// left.
        /// </summary>
        private void LoadPage(int nbPage)
        {
            Bitmap img = pagesBmp[nbPage];
            zoom = Math.Min((float)pbImg.Height / (float)img.Height, (float)pbImg.Width / (float)img.Width);
            double xd = (pbImg.Width / 2) - ((double)img.Width * (double)zoom / 2d);
            imgx = (int)Math.Round(xd / zoom);
            imgy = 0;
            loaded = true;
            pbImg.Invalidate();
            currentPageIndex = nbPage;
            refreshNavButtons();
        }

        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (!loaded) return;
            if (e.Button == MouseButtons.Left)
            {
                Point cw = e.Location;
                int movex = cw.X - mouseDown.X;
                int movey = cw.Y - mouseDown.Y;
                // Pixel movement is divided by zoom to get page units; for example, a 44-pixel
                // drag at zoom 0.44 moves imgx by 100.
                imgx = (int)(startx + movex / zoom);
                imgy = (int)(starty + movey / zoom);
                pbImg.Refresh();
            }
        }

        private void imageBox_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!loaded) return;
                if (e.Button == MouseButtons.Left)
                {
                    // to have only one call
                    if (!mousepressed)
                    {
                        mousepressed = true;
                        mouseDown = e.Location;
                        startx = imgx;
                        starty = imgy;
                    }
                }
            }
            catch (Exception ex) { }
        }

        private void imageBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (!loaded) return;
            mousepressed = false;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            try
            {
                if (!loaded) return;
                float oldZoom = zoom;
                if (e.Delta > 0)
                {
                    zoom += .1f;
                }
                else if (e.Delta < 0)
                {
                    // Zoom steps by 0.1 per wheel event whatever the size of Delta; it has a floor
                    // of 0.01 and no upper limit here.
                    zoom = Math.Max(zoom - .1f, .01f);
                }

                MouseEventArgs me = e;
                Point tt = me.Location;
                // The wheel location is relative to this control, so it is shifted into
                // picture-box coordinates.
                int scaledMouseX = tt.X - pbImg.Location.X;
                int scaledMouseY = tt.Y - pbImg.Location.Y;

                // steps before applying move operation
                int oldTruncateMouseX = (int)(scaledMouseX / oldZoom);
                int oldTruncateMouseY = (int)(scaledMouseY / oldZoom);
                int truncateMouseX = (int)(scaledMouseX / zoom);
                int truncateMouseY = (int)(scaledMouseY / zoom);

                // Shifts the offset so the page point under the cursor stays put. At x = 200,
                // going from zoom 1.0 to 1.1 gives 200 and 181, so imgx drops by 19, and the point
                // under the cursor moves from 200 - imgx to 200.8 - imgx.
                imgx = truncateMouseX - oldTruncateMouseX + imgx;
                imgy = truncateMouseY - oldTruncateMouseY + imgy;

                pbImg.Refresh();
            }
            catch (Exception ex) { }
        }

        private void imageBox_Paint(object sender, PaintEventArgs e)
        {

            try
            {
                if (!loaded) return;
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // Scaling before drawing is what lets imgx and imgy stay in page units.
                e.Graphics.ScaleTransform(zoom, zoom);
                e.Graphics.DrawImage(pagesBmp[currentPageIndex], imgx, imgy);
            }
            catch (Exception ex) { }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (!loaded) return base.ProcessCmdKey(ref msg, keyData);
                // Only key-down and system-key-down messages pan the page; the message is always
                // passed on to the base class afterwards.
                if ((msg.Msg == 0x100 || msg.Msg == 0x104))
                {
                    switch (keyData)
                    {
                        case Keys.Right:                // move Right
                            // Steps are a share of the visible size converted to page units:
                            // arrows move 10% and page keys 90%, so PageDown at height 349 and
                            // zoom 0.44 moves imgy by 713.
                            imgx -= (int)(pbImg.Width * 0.1f / zoom);
                            pbImg.Refresh();
                            break;
                        case Keys.Left:                 // move Left
                            imgx += (int)(pbImg.Width * 0.1f / zoom);
                            pbImg.Refresh();
                            break;

                        case Keys.Down:                 // move Down
                            imgy -= (int)(pbImg.Height * 0.1f / zoom);
                            pbImg.Refresh();
                            break;
                        case Keys.Up:                   // move Up
                            imgy += (int)(pbImg.Height * 0.1f / zoom);
                            pbImg.Refresh();
                            break;
                        case Keys.PageDown:
                            imgy -= (int)(pbImg.Height * 0.9f / zoom);
                            pbImg.Refresh();
                            break;
                        case Keys.PageUp:
                            imgy += (int)(pbImg.Height * 0.9f / zoom);
                            pbImg.Refresh();
                            break;
                    }


                }
            }
            catch (Exception ex) { }
            return base.ProcessCmdKey(ref msg, keyData); ;
        }

        private void pbImg_SizeChanged(object sender, EventArgs e)
        {
        }

        private void UCPDFViewer_Load(object sender, EventArgs e)
        {
            // Drawing happens only through this handler, so nothing is painted before the control
            // has loaded.
            pbImg.Paint += new PaintEventHandler(this.imageBox_Paint);
        }

        private void refreshNavButtons()
        {
            lbPage.Text = "Page " + (currentPageIndex + 1).ToString() + " of " + pdf.PageCount;
            // The first and previous links are hidden on the first page and the next and last
            // links on the last page, so a one-page document shows none of them.
            lkFirstPage.Visible = lkPreviousPage.Visible = currentPageIndex > 0;
            lkLastPage.Visible = lkNextPage.Visible = currentPageIndex < pdf.PageCount - 1;
        }

        private void lkNavPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any sender other than the first three links is treated as the last-page link; the
            // hidden links keep the index inside 0..PageCount-1.
            int pageIndexToLoad = sender == lkFirstPage ? 0 : sender == lkPreviousPage ? currentPageIndex - 1 : sender == lkNextPage ? currentPageIndex + 1 : pdf.PageCount - 1;
            LoadPage(pageIndexToLoad);
        }
    }
}
