/*
 * Fills a horizontal strip of 52 name/value panel pairs and a paged note area. RefreshRows looks
 * up 52 hands, sorts them together with their names, fills and sizes the panels, chains them left
 * to right, then loads the note pages. CreateRows must have collected the panel pairs first, and
 * RefreshRows does that on its first call. Holding a scroll arrow runs a timer that shifts the
 * strip, and the note arrows move pageIndex through pageTexts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CalleDor._5;
using DevComponents.DotNetBar;
using Localization;
using StakeReports;

namespace OddsPanels
{
	internal partial class StakeOddsPanel : UserControl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StakeOddsPanel()
		{
			this.components = null;
			// Holds one [name, value] panel pair per row. It stays empty until CreateRows runs,
			// and RefreshRows uses that emptiness as its trigger.
			this.rowControls = new List<PanelEx[]>();
			this.scrollBackwards = false;
			this.pageTexts = new List<string>();
			this.pageIndex = 0;
			this.InitializeComponent();
			base.DoubleBuffered = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void UpdateCaptions()
		{
			this.titleLabel.Text = Localizer.Translate(StringTable.StringTable.GetString(81702)) + StringTable.StringTable.GetString(81714);
			this.subtitleLabel.Text = Localizer.Translate(StringTable.StringTable.GetString(81722));
			this.headerPanel.Text = Localizer.Translate(StringTable.StringTable.GetString(81734));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RefreshRows(bool filtered, Stake stake)
		{
			// Rows are gathered only on the first refresh, so the VisibleChanged handler is
			// attached once per value panel.
			if (this.rowControls.Count == 0)
			{
				this.CreateRows();
			}
			// Names are swapped in step with hands below, so position k in each list belongs to
			// the same hand. The list needs at least 52 entries.
			List<string> names = new List<string>(CalleDor._.Mainf.instance.GetLeakNames());
			List<HandInfo> hands = new List<HandInfo>();
			int handId = 1;
			// Hand ids run from 1 to 52. FindHand may return null, and such slots get empty value
			// text.
			while (handId <= 52)
			{
				HandInfo item = HandInfo.FindHand(handId, filtered, stake);
				hands.Add(item);
				handId++;
			}
			// Selection sort, ascending by Weight when the result view is on and by Score
			// otherwise. A non-null hand always beats a null one, so nulls sink to the end.
			// Example: scores [0.5, null, -1.2] become [-1.2, null, 0.5] after i=0 and [-1.2, 0.5,
			// null] after i=1.
			for (int i = 0; i < hands.Count - 1; i++)
			{
				int minIndex = i;
				for (int j = i + 1; j < hands.Count; j++)
				{
					if (hands[j] != null && hands[minIndex] == null)
					{
						minIndex = j;
					}
					else
					{
						if (hands[j] != null && hands[minIndex] != null && ((!StakeReportView.resultViewEnabled && hands[j].Score < hands[minIndex].Score) || ((StakeReportView.resultViewEnabled && hands[j].Weight < hands[minIndex].Weight))))
						{
							minIndex = j;
						}
					}
				}
				if (minIndex != i)
				{
					HandInfo hand = hands[minIndex];
					hands[minIndex] = hands[i];
					hands[i] = hand;
					string value = names[minIndex];
					names[minIndex] = names[i];
					names[i] = value;
				}
			}
			int row = 1;
			while (row <= 52)
			{
				PanelEx namePanel = this.rowControls[row - 1][0];
				PanelEx valuePanel = this.rowControls[row - 1][1];
				namePanel.Text = names[row - 1];
				// Weight view shows one decimal plus a suffix string. Score view shows two
				// decimals through a format string, and null hands show empty text.
				valuePanel.Text = ((hands[row - 1] != null) ? (StakeReportView.resultViewEnabled ? (Math.Round(hands[row - 1].Weight, 1).ToString() + StringTable.StringTable.GetString(81760)) : Math.Round(hands[row - 1].Score, 2).ToString(StringTable.StringTable.GetString(81746))) : "");
				if (hands[row - 1] != null)
				{
					// Colour follows the sign of Score even in weight view, and zero counts as
					// red. Null rows keep whatever colour they had before.
					valuePanel.Style.ForeColor.Color = ((hands[row - 1].Score > 0.0) ? Color.DarkGreen : Color.DarkRed);
				}
				namePanel.Width = this.GetPanelWidth(namePanel.Text, namePanel);
				valuePanel.Width = namePanel.Width;
				row++;
			}
			this.pageTexts = new List<string>();
			foreach (object[] array in HandInfo.LoadSortedCombinations(filtered, stake))
			{
				// Each page joins element 2 of a combination row, a separator, and the translated
				// element 1.
				this.pageTexts.Add(array[2].ToString() + StringTable.StringTable.GetString(81778) + Localizer.Translate(array[1].ToString()));
			}
			// Going back to the first page keeps pageIndex in range after the list is replaced.
			this.pageIndex = 0;
			this.ShowCurrentNote();
			int index = 1;
			// Places each pair at the right edge of the previous name panel while keeping its own
			// Y, so the widths set above decide the strip layout. Row 0 is not moved.
			while (index < this.rowControls.Count)
			{
				PanelEx previousPanel = this.rowControls[index - 1][0];
				PanelEx currentNamePanel = this.rowControls[index][0];
				PanelEx currentValuePanel = this.rowControls[index][1];
				currentNamePanel.Location = new Point(previousPanel.Right, currentNamePanel.Location.Y);
				currentValuePanel.Location = new Point(previousPanel.Right, currentValuePanel.Location.Y);
				index++;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int GetPanelWidth(string text, PanelEx panel)
		{
			Graphics graphics = panel.CreateGraphics();
			// Text is measured in the panel's font with a floor of 200 pixels. A 150.4-pixel text
			// gives 200, and a 250.7-pixel text gives 250 after truncation.
			int minWidth = 200;
			SizeF sizeF = graphics.MeasureString(text, panel.Font);
			return ((sizeF.Width < (float)minWidth) ? minWidth : ((int)sizeF.Width));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private PanelEx FindPanel(string name)
		{
			foreach (object obj in this.stripPanel.Controls)
			{
				Control control = (Control)obj;
				if (control is PanelEx && control.Name.Equals(name))
				{
					return control as PanelEx;
				}
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void CreateRows()
		{
			int row = 1;
			while (row <= 52)
			{
				// Panels are found on stripPanel by a prefix plus the row number. Both must exist
				// for every row, since the results are used without a null check.
				PanelEx namePanel = this.FindPanel(StringTable.StringTable.GetString(81786) + row.ToString());
				PanelEx valuePanel = this.FindPanel(StringTable.StringTable.GetString(81808) + row.ToString());
				valuePanel.VisibleChanged += this.ValuePanel_VisibleChanged;
				this.rowControls.Add(new PanelEx[]
				{
					namePanel,
					valuePanel
				});
				row++;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValuePanel_VisibleChanged(object sender, EventArgs e)
		{
			PanelEx panelEx = sender as PanelEx;
			string text = panelEx.Text;
			double value = 0.0;
			// The two strings are removed before parsing. Text that still fails to parse leaves
			// the colour unchanged; otherwise positive values turn green and zero or negative
			// values turn red.
			if (double.TryParse(text.Replace(StringTable.StringTable.GetString(81828), "").Replace(StringTable.StringTable.GetString(81834), ""), out value))
			{
				panelEx.Style.ForeColor.Color = ((value > 0.0) ? Color.DarkGreen : Color.DarkRed);
				panelEx.Refresh();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Control_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Control_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScrollRows(bool scrollBack)
		{
			// Forward steps of 80 pixels happen only while the strip's right edge lies beyond the
			// viewport width, and backward steps only while the strip sits left of zero. Example:
			// X = 0, Right = 1000, viewport 600, forward gives X = -80.
			if (scrollBack || this.stripPanel.Right > this.viewportPanel.Width)
			{
				if (!scrollBack || this.stripPanel.Location.X < 0)
				{
					this.stripPanel.Location = new Point(this.stripPanel.Location.X + (scrollBack ? 80 : -80), 0);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScrollButton_MouseDown(object sender, MouseEventArgs e)
		{
			// The direction is fixed at press time by which picture was pressed. The timer then
			// repeats ScrollRows until the mouse is released.
			this.scrollBackwards = (sender == this.scrollBackPicture);
			this.scrollTimer.Start();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScrollButton_MouseUp(object sender, MouseEventArgs e)
		{
			this.scrollTimer.Stop();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScrollTimer_Tick(object sender, EventArgs e)
		{
			this.ScrollRows(this.scrollBackwards);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Button_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Button_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowCurrentNote()
		{
			// With no pages, the label is cleared and refreshed before the arrows and the panel
			// are hidden.
			if (this.pageTexts.Count == 0)
			{
				this.nextPagePicture.Visible = false;
				this.previousPagePicture.Visible = false;
				this.messageLabel.Text = "";
				this.messagePanel.Refresh();
				this.messagePanel.Hide();
			}
			else
			{
				this.messagePanel.Show();
				this.ShowNote(this.pageTexts[this.pageIndex]);
				// Each arrow shows only where a neighbouring page exists. With 3 pages, index 0
				// hides previous and index 2 hides next.
				this.previousPagePicture.Visible = (this.pageIndex > 0);
				this.nextPagePicture.Visible = (this.pageTexts.Count > this.pageIndex + 1);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowNote(string text)
		{
			this.messageLabel.Text = text;
			// Each new page starts scrolled to the top.
			this.messagePanel.VerticalScroll.Value = 0;
			this.messagePanel.Refresh();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NoteButton_MouseClick(object sender, MouseEventArgs e)
		{
			// Any sender other than the next arrow steps back. pageIndex stays in range only
			// because ShowCurrentNote hides the arrow at each end.
			if (sender == this.nextPagePicture)
			{
				this.pageIndex++;
			}
			else
			{
				this.pageIndex--;
			}
			this.ShowCurrentNote();
		}
	}
}
