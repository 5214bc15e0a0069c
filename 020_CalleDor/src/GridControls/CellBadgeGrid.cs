/*
 * A DataGridViewX grid that paints chosen cells itself, as a stretched bitmap with the cell value
 * in bold white text on top. All of this happens in OnCellPainting: the base handler runs first, a
 * row and column test picks the cells, and two public flags steer the result, firstColumnOnly
 * adding column 0 data cells and centerText centring the text in place of a 2-pixel left margin.
 */
using DevComponents.DotNetBar.Controls;

using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.Timers;

using System.Drawing;
using System.Windows.Forms;

namespace GridControls
{
    internal class CellBadgeGrid : DataGridViewX
    {
        private System.ComponentModel.IContainer components;

        public bool centerText;

        public bool firstColumnOnly;

        protected override void Dispose(bool disposing)
        {
            bool skip = !disposing || components == null;
            if (!skip)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public CellBadgeGrid() : base()
        {
            this.components = null;
            this.centerText = false;
            this.firstColumnOnly = false;
            this.InitializeComponent();
            this.DoubleBuffered = true;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs args)
        {
            Graphics graphics;
            System.Drawing.Font font;
            SizeF textSize;
            // Cell painting here runs only when IsRuntimeMode returns false; when it returns true
            // the method does nothing, not even the base handler.
            bool condition = !Components.Design.ComponentDesignState.IsRuntimeMode((this));
            if (!condition)
            {
            }
            else
            {
                base.OnCellPainting(args);
                condition = true;
                graphics = args.Graphics;
                // The bitmap is drawn when this is false: every header row cell (RowIndex -1),
                // plus column 0 data cells when firstColumnOnly is set; with firstColumnOnly false
                // only header row cells get it.
                condition = args.RowIndex != -1 && (!firstColumnOnly || args.RowIndex < 0 || args.ColumnIndex != 0);
                if (!condition)
                {
                    graphics.DrawImage(CalleDor._5.Properties.Resources.BitmapResource083(), args.CellBounds.Left, args.CellBounds.Top, args.CellBounds.Width, args.CellBounds.Height);
                    condition = args.Value == null;
                    if (!condition)
                    {
                        font = new System.Drawing.Font(yFhtasJWjh7Qt5S5K44.StringTable.G5uvKZJvJ(145356), 8f, System.Drawing.FontStyle.Bold);
                        textSize = graphics.MeasureString((args.Value.ToString()), font);
                        // Width / 2 and Height / 2 are integer divisions: a cell 101 wide with
                        // text 30 wide and centerText set gives x = Left + 50 - 15 = Left + 35.
                        graphics.DrawString((args.Value.ToString()), font, Brushes.White, new System.Drawing.PointF((float)args.CellBounds.Left + ((float)(centerText ? (args.CellBounds.Width / 2 - textSize.Width / 2f) : 2f)), (float)args.CellBounds.Top + (float)(args.CellBounds.Height / 2) - textSize.Height / 2f));
                    }
                    // Set even when Value is null, so the grid's default painting is skipped and
                    // the bitmap alone shows.
                    args.Handled = true;
                }
            }
        }
    }
}
