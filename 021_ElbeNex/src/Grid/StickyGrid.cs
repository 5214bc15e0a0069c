/*
 * A grid that paints header-row cells, and first-column cells when skipFirstRow is set, over a
 * stretched background bitmap with white text. With useLabelOverlay set, those cells get no drawn
 * text. Instead, transparent Label controls are created once per cell and kept in the grid's
 * Controls, each tagged with the column index followed by the row index. The vertical scroll
 * handler shifts the first-column labels itself, because the grid does not reposition its child
 * controls when it scrolls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Guards;
using ElbeNex.Properties;
namespace Grid;
internal class StickyGrid : DataGridViewX
{
    public bool useLabelOverlay;
    public bool centerValues;
    public bool skipFirstRow;
    private IContainer components;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StickyGrid()
    {
        useLabelOverlay = false;
        centerValues = false;
        skipFirstRow = false;
        components = null;

        InitializeComponent();

        DoubleBuffered = true;

        Scroll += StickyGrid_Scroll;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void StickyGrid_Scroll(object sender, ScrollEventArgs e)
    {
        // Tags that start with '0' and are not followed by '-' belong to body rows of column 0,
        // since "0-1" is that column's header. Each label moves by row 0's height times the number
        // of rows scrolled, so going from 2 to 3 with 22 px rows moves labels up 22 px.
        foreach (Control control in Controls)
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && control is Label && control.Tag != null && control.Tag.ToString()[0] == '0' && control.Tag.ToString()[1] != '-')
            {
                var label = control as Label;
                label.Location = new Point(label.Left, label.Top + Rows[0].Height * (e.OldValue - e.NewValue));
            }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
    {
        if (DesignModeChecker.IsDesignMode(this))
            return;

        base.OnCellPainting(e);

        var g = e.Graphics;

        // Row -1 is the header row, including the top-left corner cell at column -1. Despite its
        // name, skipFirstRow selects column 0 of the body rows.
        if (e.RowIndex == -1 || skipFirstRow && e.RowIndex >= 0 && e.ColumnIndex == 0)
        {
            g.DrawImage(Resources.LoadBitmap061(), e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);

            // Every cell in this branch is in row -1 or column 0, so this condition reduces to a
            // non-null value and !useLabelOverlay.
            if (e.Value != null && (e.RowIndex != -1 && (!useLabelOverlay || e.ColumnIndex != 0) || !useLabelOverlay))
            {
                var font = new Font("Bebas Neue Bold", 8, FontStyle.Bold);

                var size = g.MeasureString(e.Value.ToString(), font);

                // With centering, a 30 px wide text in an 80 px cell starts 25 px in; otherwise it
                // starts 2 px in. It is centered vertically either way.
                g.DrawString(e.Value.ToString(), font, Brushes.White,
                    new PointF(e.CellBounds.Left + (centerValues ? e.CellBounds.Width / 2 - size.Width / 2 : 2),
                    e.CellBounds.Top + e.CellBounds.Height / 2 - size.Height / 2));
            }
            if ((e.RowIndex == -1 || e.ColumnIndex == 0) && useLabelOverlay)
            {
                Label control = null;
                foreach (Control ctr in Controls)
                    if (ctr is Label && ctr.Tag != null && ctr.Tag.Equals(e.ColumnIndex.ToString() + e.RowIndex.ToString()))
                    {
                        control = ctr as Label;
                        break;
                    }

                // A label that already exists for this cell is left unchanged, so later value
                // changes do not update its text or font.
                if (control == null)
                {
                    control = new Label();
                    control.BackColor = Color.Transparent;
                    if(e.Value != null)
                        control.Text = e.Value.ToString().Contains(Environment.NewLine) ?
                                   e.Value.ToString().Substring(0, e.Value.ToString().IndexOf(Environment.NewLine)) : e.Value.ToString();
                    control.ForeColor = Color.White;
                    control.Font = new Font("Bebas Neue Bold", control.Text.Contains("Stacks") ? 7 : 8, FontStyle.Bold);
                    // Body labels take the top two-thirds of the cell, so a 30 px cell gives a 20
                    // px label.
                    control.Size = new Size(e.CellBounds.Width, e.RowIndex == -1 ?
                                                                e.CellBounds.Height : 4 * e.CellBounds.Height / 6);
                    control.TextAlign = ContentAlignment.MiddleCenter;
                    control.Tag = e.ColumnIndex.ToString() + e.RowIndex.ToString();

                    if (e.RowIndex != -1)
                    {
                        var football = new Label();
                        football.Font = new Font("Bebas Neue Bold", 6, FontStyle.Bold);
                        football.Size = new Size(e.CellBounds.Width, (e.CellBounds.Height + 2) / 3);
                        football.TextAlign = ContentAlignment.MiddleCenter;
                        football.ForeColor = Color.White;
                        football.BackColor = Color.Transparent;
                        // The second label holds the text after the first line break, with +2
                        // skipping the two-character Windows line break. For a 30 px cell it is 10
                        // px tall, placed 15 px down, and overlaps the first label. It shares the
                        // first label's tag, so the scroll handler moves both.
                        if (e.Value != null && e.Value.ToString().Contains(Environment.NewLine))
                            football.Text = e.Value.ToString().Substring(e.Value.ToString().IndexOf(Environment.NewLine) + 2);
                        football.Tag = control.Tag;

                        football.Location = new Point(e.CellBounds.Left, (int)(e.CellBounds.Top + 6.5 * e.CellBounds.Height / 13));
                        Controls.Add(football);
                    }

                    Controls.Add(control);

                    control.Location = new Point(e.CellBounds.Left, e.CellBounds.Top);
                }
            }

            // This suppresses the grid's default painting for every cell handled in this branch.
            e.Handled = true;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
        components = new Container();
    }
}
