/*
 * A DataGridViewX whose column headers, and optionally its first column, are painted with a
 * stretched header image and white bold text, or overlaid with child Label controls.
 * OnCellPainting draws the image for each of those cells. It then either draws the cell text
 * itself or, when ShowGroupLabels is set, creates labels once per cell, keyed by a Tag built from
 * the column and row indexes. OnGridScroll then moves the first-column row labels by whole rows so
 * they follow vertical scrolling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace GridHeaderOverlay
{
    class GroupHeaderGrid : DataGridViewX
    {
        /// <summary>
        /// When set, header text is shown through child labels rather than drawn onto the cell.
        /// </summary>
        public bool ShowGroupLabels;
        /// <summary>
        /// Centres drawn header text horizontally; otherwise it sits 2 pixels from the left edge.
        /// </summary>
        public bool CenterHeaderText;
        /// <summary>
        /// Extends the header look to column 0 of every data row.
        /// </summary>
        public bool PaintFirstColumnHeader;
        private IContainer components;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GroupHeaderGrid()
        {
            ShowGroupLabels = false;
            CenterHeaderText = false;
            PaintFirstColumnHeader = false;
            components = null;
            InitializeComponent();
            // Double buffering reduces flicker from the image drawn on every painted header cell.
            base.DoubleBuffered = true;
            Scroll += new ScrollEventHandler(OnGridScroll);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGridScroll(Object sender, ScrollEventArgs args)
        {
            Label label;
            foreach (Control control in Controls)
            {
                // Column-0 data-row labels have tags such as "05" (column 0, row 5), while header
                // labels carry a row of -1, as in "0-1" or "3-1", so only row labels move.
                if (args.ScrollOrientation == ScrollOrientation.VerticalScroll && control is Label && control.Tag != null && control.Tag.ToString()[0].Equals('0') && !control.Tag.ToString()[1].Equals('-'))
                {
                    label = control as Label;
                    // Assumes every row is as tall as row 0; scrolling down 2 rows with 22-pixel
                    // rows lifts each label by 44 pixels.
                    label.Location = new Point(label.Left, label.Top + Rows[0].Height * (args.OldValue - args.NewValue));
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (DesignTimeHelper.IsInDesignMode(this)) { return; }

            base.OnCellPainting(e);
            Graphics graphics = e.Graphics;
            // Reached by the header row, and by column 0 of data rows only when
            // PaintFirstColumnHeader is set.
            if ((e.RowIndex == -1 || ((PaintFirstColumnHeader && (e.RowIndex >= 0 && e.ColumnIndex == 0)))))
            {
                graphics.DrawImage(ElbeNex.Properties.Resources.gridHeader, e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);

                // With ShowGroupLabels set, every cell reaching here is in the header row or
                // column 0, so nothing is drawn and the labels carry the text.
                if (e.Value != null && ((e.RowIndex != -1 && ((ShowGroupLabels && e.ColumnIndex != 0) || ShowGroupLabels == false)) || ShowGroupLabels == false))
                {
                    Font font = new Font("Tahoma", 8, FontStyle.Bold);
                    SizeF textSize = graphics.MeasureString((e.Value.ToString()), font);
                    // Centring example: a 100-pixel cell and 40-pixel text give a 30-pixel left
                    // offset.
                    graphics.DrawString(e.Value.ToString(), font, Brushes.White, new PointF(e.CellBounds.Left + ((CenterHeaderText == true) ? (e.CellBounds.Width / 2 - textSize.Width / 2) : 2), e.CellBounds.Top + e.CellBounds.Height / 2 - textSize.Height / 2));
                }

                if ((e.RowIndex == -1 || e.ColumnIndex == 0) && ShowGroupLabels)
                {
                    Label groupLabel = null;
                    foreach (Control control in Controls)
                    {
                        // A label is created once per tag; later paints find it here and leave its
                        // position and text unchanged.
                        if (control is Label && control.Tag != null && control.Tag.Equals(e.ColumnIndex.ToString() + e.RowIndex.ToString()))
                        {
                            groupLabel = control as Label;
                            break;
                        }
                    }
                    if (groupLabel == null)
                    {
                        groupLabel = new Label();
                        groupLabel.BackColor = Color.Transparent;
                        if (e.Value != null)
                            if (e.Value.ToString().Contains(Environment.NewLine))
                                groupLabel.Text = e.Value.ToString().Substring(0, e.Value.ToString().IndexOf(Environment.NewLine));
                            else
                                groupLabel.Text = e.Value.ToString();
                        groupLabel.ForeColor = Color.White;
                        groupLabel.Font = new Font("Tahoma", (groupLabel.Text.Contains(@"/") ? 7 : 8), FontStyle.Bold);

                        // For a 30-pixel data row, the group label is 20 pixels high and the
                        // sub-label below is 10 pixels high, placed at top + 15.
                        groupLabel.Size = new Size(e.CellBounds.Width, e.RowIndex == -1 ? e.CellBounds.Height : 4 * e.CellBounds.Height / 6);
                        groupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        groupLabel.Tag = e.ColumnIndex.ToString() + e.RowIndex.ToString();

                        if (e.RowIndex != -1)
                        {
                            Label subLabel = new Label();
                            subLabel.Font = new Font("Tahoma", 6, FontStyle.Bold);
                            subLabel.Size = new Size(e.CellBounds.Width, (e.CellBounds.Height + 2) / 3);
                            subLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                            subLabel.ForeColor = Color.White;
                            subLabel.BackColor = Color.Transparent;
                            if (e.Value != null && e.Value.ToString().Contains(Environment.NewLine))
                                subLabel.Text = e.Value.ToString().Substring(e.Value.ToString().IndexOf(Environment.NewLine) + 2);
                            // Shares the group label's tag, so the scroll handler moves both
                            // together.
                            subLabel.Tag = groupLabel.Tag;
                            subLabel.Location = new Point(e.CellBounds.Left, (int)(e.CellBounds.Top + 6.5 * e.CellBounds.Height / 13d));
                            Controls.Add(subLabel);
                        }

                        Controls.Add(groupLabel);
                        groupLabel.Location = new Point(e.CellBounds.Left, e.CellBounds.Top);
                    }
                }
                // Marks the cell as handled, so the grid's default header or cell painting does
                // not draw over the image.
                e.Handled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
