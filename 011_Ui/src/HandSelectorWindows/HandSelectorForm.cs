/*
 * Runs a borderless, draggable dialog for picking poker hands on four tabs: pairs, suited,
 * offsuit, and a 52-card grid with up to nine preset ranges. Every grid cell is a PanelEx whose
 * selected state lives in one of four Hashtables that map panel to bool. Clicks, Select all and
 * Clear change those flags and repaint, then UpdateSelection rebuilds selectedHands and the
 * summary line from them. A caller can fill selectedHands before showing the form: on Load the
 * presets are read from Ranges.xml and that list is applied through SelectHands. OK refreshes
 * selectedHands and closes with DialogResult.OK; the close box gives Cancel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Xml;
using DevComponents.DotNetBar;
using JaldaVio;

namespace HandSelectorWindows
{
	internal class HandSelectorForm : FrmDPI
	{
		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		internal static extern bool ReleaseCapture();

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls in code. Cell hooks every cell to HandPanelClick, so the preset, OK,
		/// Select all and Clear cells swap it for their own handler. Preset cells stay hidden until
		/// LoadHands gives them a name and a comma-separated range in Tag. The title label gets the
		/// same drag handlers as the title bar. The tab control is added first and then brought to
		/// the front, so as the fill-docked control it is laid out after the bottom label, splitter
		/// and title bar and takes only the space they leave.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.titlePanel = new Panel { Dock = DockStyle.Top, Height = 30, BackColor = Color.FromArgb(0, 41, 70) };
			this.titleLabel = new Label { Text = "Select hands", Location = new Point(8, 6), AutoSize = true, ForeColor = Color.FromArgb(135, 206, 235), Font = new Font("Tahoma", 10f, FontStyle.Bold) };
			this.closePictureBox = new PictureBox { Dock = DockStyle.Right, Width = 30, Image = RangeModels.HandRange2.CreateTextImage("X"), SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand };
			this.titlePanel.Controls.Add(this.titleLabel);
			this.titlePanel.Controls.Add(this.closePictureBox);
			this.closePictureBox.Click += this.CloseClick;
			foreach (Control control in new Control[] { this.titlePanel, this.titleLabel })
			{
				control.MouseDown += this.TitleMouseDown;
				control.MouseMove += this.TitleMouseMove;
				control.MouseUp += this.TitleMouseUp;
			}
			this.titleSplitter = new Splitter { Dock = DockStyle.Top, Height = 2, Enabled = false, BackColor = Color.FromArgb(135, 206, 235) };
			this.handsTabControl = new DevComponents.DotNetBar.TabControl { Dock = DockStyle.Fill };
			this.pairsTabPanel = this.Tab("Pairs", out this.pairsTabItem, out this.pairsGridPanel, out this.pairsSelectAllPanel, out this.pairsClearPanel);
			this.suitedTabPanel = this.Tab("Suited", out this.suitedTabItem, out this.suitedGridPanel, out this.suitedSelectAllPanel, out this.suitedClearPanel);
			this.offsuitTabPanel = this.Tab("Offsuit", out this.offsuitTabItem, out this.offsuitGridPanel, out this.offsuitSelectAllPanel, out this.offsuitClearPanel);
			this.customTabPanel = this.Tab("Cards and ranges", out this.customTabItem, out this.customGridPanel, out this.customSelectAllPanel, out this.customClearPanel);
			this.pairsHighPanel = this.Row(this.pairsGridPanel, 8);
			this.pairsMediumPanel = this.Row(this.pairsGridPanel, 40);
			this.pairsLowPanel = this.Row(this.pairsGridPanel, 72);
			PanelEx[] presets = new PanelEx[9];
			for (int i = 0; i < presets.Length; i++)
			{
				presets[i] = this.Cell(this.customGridPanel, "", 4 + i * 58, 112, 56);
				presets[i].Visible = false;
				presets[i].Click -= this.HandPanelClick;
				presets[i].Click += (sender, e) => this.SelectHands(new List<string>(((string)((Control)sender).Tag).Split(',')));
			}
			this.customPanel1 = presets[0];
			this.customPanel2 = presets[1];
			this.customPanel3 = presets[2];
			this.customPanel4 = presets[3];
			this.customPanel5 = presets[4];
			this.customPanel6 = presets[5];
			this.customPanel7 = presets[6];
			this.customPanel8 = presets[7];
			this.customPanel9 = presets[8];
			this.offsuitSummaryLabel = new Label { Dock = DockStyle.Bottom, Height = 22, ForeColor = Color.White, BackColor = Color.FromArgb(0, 41, 70), AutoEllipsis = true };
			PanelEx okPanel = this.Cell(this, "OK", 0, 0, 80);
			okPanel.Dock = DockStyle.Bottom;
			okPanel.Click -= this.HandPanelClick;
			okPanel.Click += this.OkClick;
			this.Controls.Add(this.handsTabControl);
			this.Controls.Add(this.offsuitSummaryLabel);
			this.Controls.Add(this.titleSplitter);
			this.Controls.Add(this.titlePanel);
			this.handsTabControl.BringToFront();
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterParent;
			this.BackColor = Color.FromArgb(22, 37, 55);
			this.ClientSize = new Size(560, 420);
			this.Text = "Select hands";
			this.Load += this.FormLoad;
		}

		/// <summary>
		/// Creates one tab page: a fill grid for the hand cells above a 28-pixel button strip
		/// holding Select all and Clear. It links the TabItem and panel to each other before adding
		/// both to handsTabControl, which must already exist. The two buttons get their cache only
		/// later, through Tag, once the constructor has built it.
		/// </summary>
		private TabControlPanel Tab(string text, out TabItem item, out PanelEx grid, out PanelEx selectAll, out PanelEx clear)
		{
			TabControlPanel panel = new TabControlPanel { Dock = DockStyle.Fill };
			item = new TabItem { Text = text, AttachedControl = panel };
			panel.TabItem = item;
			grid = new PanelEx { Dock = DockStyle.Fill };
			grid.Style.BackColor1.Color = grid.Style.BackColor2.Color = Color.FromArgb(22, 37, 55);
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28, BackColor = Color.FromArgb(22, 37, 55) };
			selectAll = this.Cell(buttons, "Select all", 4, 2, 90);
			clear = this.Cell(buttons, "Clear", 98, 2, 90);
			selectAll.Click -= this.HandPanelClick;
			clear.Click -= this.HandPanelClick;
			selectAll.Click += this.SelectAllClick;
			clear.Click += this.ClearClick;
			panel.Controls.Add(grid);
			panel.Controls.Add(buttons);
			this.handsTabControl.Controls.Add(panel);
			this.handsTabControl.Tabs.Add(item);
			return panel;
		}

		/// <summary>
		/// Adds a 540 × 28 strip at x 4. The pair rows use tops 8, 40 and 72, and their cells sit 2
		/// pixels down, so consecutive cell rows have an 8-pixel gap.
		/// </summary>
		private PanelEx Row(Control parent, int top)
		{
			PanelEx row = new PanelEx { Location = new Point(4, top), Size = new Size(540, 28) };
			row.Style.BackColor1.Color = row.Style.BackColor2.Color = Color.FromArgb(22, 37, 55);
			parent.Controls.Add(row);
			return row;
		}

		/// <summary>
		/// Makes a 24-pixel-high clickable cell and adds it to parent. By default a click toggles
		/// it through HandPanelClick and hovering shows its text in the title; this holds for every
		/// cell built here, buttons included.
		/// </summary>
		private PanelEx Cell(Control parent, string text, int x, int y, int width)
		{
			PanelEx cell = new PanelEx { Text = text, Location = new Point(x, y), Size = new Size(width, 24), ForeColor = Color.White, Cursor = Cursors.Hand };
			cell.Style.Alignment = StringAlignment.Center;
			cell.Style.Border = eBorderType.SingleLine;
			cell.Style.BorderColor.Color = Color.FromArgb(22, 37, 55);
			cell.Style.BackColor1.Color = cell.Style.BackColor2.Color = Color.FromArgb(0, 61, 100);
			cell.Click += this.HandPanelClick;
			cell.MouseEnter += this.HandPanelMouseEnter;
			parent.Controls.Add(cell);
			return cell;
		}

		/// <summary>
		/// Fills the preset buttons of the last tab from the named ranges of Ranges.xml.
		/// </summary>
		internal void LoadHands()
		{
			XmlDocument document = this.LoadRangesDocument();
			// Without Ranges.xml in the base directory no preset is shown.
			if (document == null)
			{
				return;
			}
			PanelEx[] presets = { this.customPanel1, this.customPanel2, this.customPanel3, this.customPanel4, this.customPanel5, this.customPanel6, this.customPanel7, this.customPanel8, this.customPanel9 };
			// Only the first nine range elements are used, and presets beyond the number of ranges
			// stay hidden. The trimmed range text becomes Tag, which a preset click splits on
			// commas and passes to SelectHands.
			XmlNodeList ranges = document.SelectNodes("/ranges/range");
			for (int i = 0; i < ranges.Count && i < presets.Length; i++)
			{
				presets[i].Text = ranges[i].Attributes["name"].Value;
				presets[i].Tag = ranges[i].InnerText.Trim();
				presets[i].Visible = true;
			}
		}

		internal void RefreshSummary()
		{
			// Both texts start with a space, e.g. " QQ,AKs,AhKd".
			this.offsuitSummaryLabel.Text = this.selectedHands.Count == 0 ? " No hands selected." : " " + string.Join(",", this.selectedHands.ToArray());
		}

		/// <summary>
		/// Only a left press starts a drag, and the press point is kept in the pressed control's
		/// coordinates.
		/// </summary>
		private void TitleMouseDown(object sender, MouseEventArgs e)
		{
			this.isDragging = e.Button == MouseButtons.Left;
			this.mouseDownLocation = e.Location;
		}

		private void TitleMouseMove(object sender, MouseEventArgs e)
		{
			if (this.isDragging)
			{
				// e is relative to the pressed control, which moves with the form, so adding the
				// change since the press moves the form by the cursor's travel. For example,
				// pressed at (10,5) and now at (25,8) moves the form 15 right and 3 down.
				this.Location = new Point(this.Location.X + e.X - this.mouseDownLocation.X, this.Location.Y + e.Y - this.mouseDownLocation.Y);
			}
		}

		private void TitleMouseUp(object sender, MouseEventArgs e)
		{
			this.isDragging = false;
		}

		/// <summary>
		/// Builds the hand names from ranks high to low: 13 pairs AA to 22, then every lower rank
		/// for each higher one. This gives 78 suited and 78 offsuit names in the order AKs, AQs …
		/// A2s, KQs … 32s. The order of the calls below matters: cells must exist before the caches
		/// are made, because each cache takes a snapshot of its grid's children.
		/// </summary>
		public HandSelectorForm()
		{
			const string ranks = "AKQJT98765432";
			List<string> suited = new List<string>(), offsuit = new List<string>();
			this.pairs = new string[13];
			for (int i = 0; i < 13; i++)
			{
				this.pairs[i] = ranks.Substring(i, 1) + ranks[i];
				for (int j = i + 1; j < 13; j++)
				{
					suited.Add(ranks.Substring(i, 1) + ranks[j] + "s");
					offsuit.Add(ranks.Substring(i, 1) + ranks[j] + "o");
				}
			}
			this.suitedHands = suited.ToArray();
			this.offsuitHands = offsuit.ToArray();
			this.selectedHands = new List<string>();
			this.InitializeComponent();
			this.BuildPairs();
			this.BuildSuited();
			this.BuildOffsuit();
			// Adds the 52 card cells in four rows of 13, with suits s, h, d, c from the top and
			// ranks A down to 2 from the left. For example, i = 14 gives "Kh" at x 45, y 30. The
			// last row ends at y 106, above the preset row at 112.
			for (int i = 0; i < 52; i++)
			{
				this.Cell(this.customGridPanel, "23456789TJQKA"[12 - i % 13].ToString() + "shdc"[i / 13], 4 + i % 13 * 41, 4 + i / 13 * 26, 39);
			}
			this.pairsCache = this.CreatePairsCache();
			this.suitedCache = this.CreateSuitedCache();
			this.offsuitCache = this.CreateOffsuitCache();
			this.customCache = new Hashtable();
			// Only two-character texts are cards. The preset cells share this grid but still have
			// empty text here, because LoadHands runs only on Load, so they stay out of
			// customCache.
			foreach (Control control in this.customGridPanel.Controls)
			{
				if (control.Text.Length == 2)
				{
					this.customCache[control] = false;
				}
			}
			// Each Select all and Clear cell carries its tab's cache in Tag; that is how their
			// shared handlers know which cells to change.
			this.pairsSelectAllPanel.Tag = this.pairsClearPanel.Tag = this.pairsCache;
			this.suitedSelectAllPanel.Tag = this.suitedClearPanel.Tag = this.suitedCache;
			this.offsuitSelectAllPanel.Tag = this.offsuitClearPanel.Tag = this.offsuitCache;
			this.customSelectAllPanel.Tag = this.customClearPanel.Tag = this.customCache;
		}

		/// <summary>
		/// Setting DialogResult on a modal form closes it.
		/// </summary>
		private void CloseClick(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Gives null when the file is absent; a malformed file makes XmlDocument.Load throw.
		/// </summary>
		private XmlDocument LoadRangesDocument()
		{
			string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ranges.xml");
			if (!System.IO.File.Exists(path))
			{
				return null;
			}
			XmlDocument document = new XmlDocument();
			document.Load(path);
			return document;
		}

		/// <summary>
		/// Splits the 13 pairs over three strips, AA–TT, 99–66 and 55–22, with x restarting at 0 on
		/// each strip. For example, i = 6 ("88") lands in the middle strip at x 44.
		/// </summary>
		private void BuildPairs()
		{
			for (int i = 0; i < this.pairs.Length; i++)
			{
				this.Cell(i < 5 ? this.pairsHighPanel : i < 9 ? this.pairsMediumPanel : this.pairsLowPanel, this.pairs[i], (i < 5 ? i : i < 9 ? i - 5 : i - 9) * 44, 2, 42);
			}
		}

		private void BuildSuited()
		{
			this.BuildGrid(this.suitedGridPanel, this.suitedHands);
		}

		/// <summary>
		/// Starts a new row whenever the first rank changes. The suited grid therefore has 12 cells
		/// (AKs … A2s) in row 0 and 11 in row 1, down to 32s alone in row 11. Cells step 44 across
		/// and 26 down.
		/// </summary>
		private void BuildGrid(Control grid, string[] hands)
		{
			int row = 0, column = 0;
			for (int i = 0; i < hands.Length; i++)
			{
				if (i > 0 && hands[i][0] != hands[i - 1][0])
				{
					row++;
					column = 0;
				}
				this.Cell(grid, hands[i], 4 + column++ * 44, 4 + row * 26, 42);
			}
		}

		/// <summary>
		/// Puts the higher rank first and gives ranks upper case and suits or the s/o mark lower
		/// case: "kAS" becomes "AKs", "kdah" becomes "Kdah" read as cards.
		/// </summary>
		private string FormatHand(string hand)
		{
			string text = hand.Trim();
			// Card strings keep their card order and only change case, so "kdah" gives "KdAh".
			if (Regex.IsMatch(text, "^([2-9TJQKAtjqka][cdhsCDHS])+$"))
			{
				return Regex.Replace(text, "(.)(.)", match => char.ToUpperInvariant(match.Groups[1].Value[0]).ToString() + char.ToLowerInvariant(match.Groups[2].Value[0]));
			}
			// Texts shorter than two characters come back trimmed but otherwise unchanged.
			if (text.Length < 2)
			{
				return text;
			}
			// Ranks are ordered by their place in this string, and everything after the two ranks
			// is lower-cased. A character outside the string has index -1, so it sorts lowest.
			const string ranks = "23456789TJQKA";
			char first = char.ToUpperInvariant(text[0]), second = char.ToUpperInvariant(text[1]);
			return (ranks.IndexOf(first) >= ranks.IndexOf(second) ? first.ToString() + second : second.ToString() + first) + text.Substring(2).ToLowerInvariant();
		}

		/// <summary>
		/// The cell text is the hand name used in selectedHands and matched by SelectHands.
		/// </summary>
		private string GetHandText(PanelEx panel)
		{
			return panel.Text;
		}

		private void BuildOffsuit()
		{
			this.BuildGrid(this.offsuitGridPanel, this.offsuitHands);
		}

		/// <summary>
		/// Attached to every Cell, so hovering OK or Select all also shows its caption.
		/// </summary>
		private void HandPanelMouseEnter(object sender, EventArgs e)
		{
			this.titleLabel.Text = "Select hands: " + this.GetHandText((PanelEx)sender);
		}

		/// <summary>
		/// Only grid cells keep this handler, and each sits in exactly one cache, so one flag flips
		/// before the list is rebuilt.
		/// </summary>
		private void HandPanelClick(object sender, EventArgs e)
		{
			PanelEx panel = (PanelEx)sender;
			foreach (Hashtable cache in this.GetSelectionCaches())
			{
				if (cache.ContainsKey(panel))
				{
					this.SetPanelSelected(cache, panel, !(bool)cache[panel]);
				}
			}
			this.UpdateSelection();
		}

		/// <summary>
		/// Orange marks a selected cell and blue an unselected one; Invalidate makes the panel
		/// repaint in the new color.
		/// </summary>
		private void SetPanelSelected(Hashtable cache, PanelEx panel, bool selected)
		{
			cache[panel] = selected;
			panel.Style.BackColor1.Color = panel.Style.BackColor2.Color = selected ? Color.FromArgb(230, 160, 30) : Color.FromArgb(0, 61, 100);
			panel.Invalidate();
		}

		/// <summary>
		/// The keys are copied first because assigning cache[panel] changes the Hashtable, which
		/// would disturb a live enumeration of its Keys.
		/// </summary>
		private void SetAllSelected(Hashtable cache, bool selected)
		{
			foreach (PanelEx panel in new ArrayList(cache.Keys))
			{
				this.SetPanelSelected(cache, panel, selected);
			}
		}

		private void SelectAllClick(object sender, EventArgs e)
		{
			this.SetAllSelected((Hashtable)((Control)sender).Tag, true);
			this.UpdateSelection();
		}

		private void ClearClick(object sender, EventArgs e)
		{
			this.SetAllSelected((Hashtable)((Control)sender).Tag, false);
			this.UpdateSelection();
		}

		/// <summary>
		/// selectedHands is replaced by a new list each time rather than edited in place.
		/// </summary>
		private void UpdateSelection()
		{
			this.selectedHands = this.GetSelectedHands();
			this.RefreshSummary();
		}

		/// <summary>
		/// The list is rebuilt before closing, so the caller reads the final selection.
		/// </summary>
		private void OkClick(object sender, EventArgs e)
		{
			this.UpdateSelection();
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// The order is pairs, suited, offsuit, cards. Both click handling and SelectHands walk
		/// this set.
		/// </summary>
		internal Hashtable[] GetSelectionCaches()
		{
			return new Hashtable[] { this.pairsCache, this.suitedCache, this.offsuitCache, this.customCache };
		}

		/// <summary>
		/// Adds to the selection: hand classes ("QQ", "AKs", "AK" for both), and cards ("AhKd") on
		/// the card grid.
		/// </summary>
		internal void SelectHands(List<string> handsToSelect)
		{
			// Each item only adds to the selection; nothing already selected is cleared.
			foreach (string item in handsToSelect)
			{
				string hand = this.FormatHand(item);
				bool cards = Regex.IsMatch(hand, "^([2-9TJQKA][cdhs])+$");
				foreach (Hashtable cache in this.GetSelectionCaches())
				{
					foreach (PanelEx panel in new ArrayList(cache.Keys))
					{
						string text = this.GetHandText(panel);
						// Card strings match only card cells, and only at even offsets: "AhKd"
						// selects Ah (offset 0) and Kd (offset 2). Class names match the other
						// cells by equal text, and a two-character name also by prefix, so "AK"
						// selects AKs and AKo, and "QQ" selects the pair.
						if (cards ? cache == this.customCache && Regex.IsMatch(hand, "^(..)*" + text) : cache != this.customCache && (text == hand || (hand.Length == 2 && text.StartsWith(hand))))
						{
							this.SetPanelSelected(cache, panel, true);
						}
					}
				}
			}
			this.UpdateSelection();
		}

		/// <summary>
		/// The result lists pairs, then suited, then offsuit, each in cell order, then at most one
		/// combined card string.
		/// </summary>
		private List<string> GetSelectedHands()
		{
			List<string> list = this.GetSelectedPairs();
			list.AddRange(this.Selected(this.suitedCache, this.suitedGridPanel));
			list.AddRange(this.Selected(this.offsuitCache, this.offsuitGridPanel));
			list.AddRange(this.GetSelectedCustomHands());
			return list;
		}

		/// <summary>
		/// Walks grid children in their order. cache[control] is null for children not in the
		/// cache, such as preset cells, and the pattern test skips them.
		/// </summary>
		private List<string> Selected(Hashtable cache, params Control[] grids)
		{
			List<string> list = new List<string>();
			foreach (Control grid in grids)
			{
				foreach (Control control in grid.Controls)
				{
					if (cache[control] is bool selected && selected)
					{
						list.Add(this.GetHandText((PanelEx)control));
					}
				}
			}
			return list;
		}

		private List<string> GetSelectedPairs()
		{
			return this.Selected(this.pairsCache, this.pairsHighPanel, this.pairsMediumPanel, this.pairsLowPanel);
		}

		/// <summary>
		/// The pairs cache spans the three row strips that hold the pair cells, not pairsGridPanel
		/// itself.
		/// </summary>
		private Hashtable CreatePairsCache()
		{
			return this.CreateCache(this.pairsHighPanel, this.pairsMediumPanel, this.pairsLowPanel);
		}

		/// <summary>
		/// Marks every current child of each grid as unselected; cells added later are not
		/// included.
		/// </summary>
		private Hashtable CreateCache(params Control[] grids)
		{
			Hashtable cache = new Hashtable();
			foreach (Control grid in grids)
			{
				foreach (Control control in grid.Controls)
				{
					cache[control] = false;
				}
			}
			return cache;
		}

		private Hashtable CreateSuitedCache()
		{
			return this.CreateCache(this.suitedGridPanel);
		}

		private Hashtable CreateOffsuitCache()
		{
			return this.CreateCache(this.offsuitGridPanel);
		}

		/// <summary>
		/// The selected cards of the card grid as one hand, e.g. "AhKd" (or a board "2c7d9h").
		/// </summary>
		private List<string> GetSelectedCustomHands()
		{
			// Cards come out in grid order (spades, hearts, diamonds, clubs, and A to 2), so
			// selecting Kd and then Ah gives "AhKd" whatever the click order.
			List<string> cards = this.Selected(this.customCache, this.customGridPanel);
			return cards.Count == 0 ? cards : new List<string> { string.Concat(cards.ToArray()) };
		}

		/// <summary>
		/// Loads the presets, then applies the caller's selectedHands. SelectHands iterates that
		/// list while UpdateSelection swaps in a new one at its end, so the passed list itself is
		/// not modified. If any card is chosen, the card tab is shown.
		/// </summary>
		private void FormLoad(object sender, EventArgs e)
		{
			this.LoadHands();
			this.SelectHands(this.selectedHands ?? new List<string>());
			if (this.GetSelectedCustomHands().Count > 0)
			{
				this.handsTabControl.SelectedTab = this.customTabItem;
			}
		}

		internal const int WmNcLButtonDown = 161;

		internal const int HtCaption = 2;

		private IContainer components;

		private Panel titlePanel;

		private Splitter titleSplitter;

		private PictureBox closePictureBox;

		private Label titleLabel;

		private DevComponents.DotNetBar.TabControl handsTabControl;

		private TabControlPanel pairsTabPanel;

		private PanelEx pairsSelectAllPanel;

		private PictureBox pairsSelectAllPictureBox;

		private PanelEx pairsClearPanel;

		private PictureBox pairsClearPictureBox;

		private PanelEx pairsGridPanel;

		private PanelEx pairsHighPanel;

		private PanelEx pairsMediumPanel;

		private PanelEx pairsLowPanel;

		private TabItem pairsTabItem;

		private TabControlPanel suitedTabPanel;

		private TabItem suitedTabItem;

		private TabControlPanel offsuitTabPanel;

		private PanelEx offsuitSelectAllPanel;

		private PictureBox offsuitSelectAllPictureBox;

		private PanelEx offsuitClearPanel;

		private PictureBox offsuitClearPictureBox;

		private PanelEx offsuitGridPanel;

		private PanelEx offsuitHeaderPanel;

		private PanelEx offsuitPanel1;

		private PanelEx offsuitPanel2;

		private PanelEx offsuitPanel3;

		private PanelEx offsuitPanel4;

		private PanelEx offsuitPanel5;

		private PanelEx offsuitPanel6;

		private PanelEx offsuitPanel7;

		private PanelEx offsuitPanel8;

		private Label offsuitLabel;

		private PanelEx offsuitPanel9;

		private PanelEx offsuitPanel10;

		private PanelEx offsuitPanel11;

		private PanelEx offsuitPanel12;

		private PanelEx offsuitPanel13;

		private PanelEx offsuitPanel14;

		private Label offsuitSummaryLabel;

		private TabItem offsuitTabItem;

		private TabControlPanel customTabPanel;

		private PanelEx customSelectAllPanel;

		private PictureBox customSelectAllPictureBox;

		private PanelEx customGridPanel;

		private PanelEx customClearPanel;

		private PictureBox customClearPictureBox;

		private PanelEx customPanel1;

		private PanelEx customPanel2;

		private PanelEx customPanel3;

		private PanelEx customPanel4;

		private PanelEx customPanel5;

		private PanelEx customPanel6;

		private PanelEx customPanel7;

		private PanelEx customPanel8;

		private PanelEx customPanel9;

		private TabItem customTabItem;

		private PanelEx suitedSelectAllPanel;

		private PictureBox suitedSelectAllPictureBox;

		private PanelEx suitedClearPanel;

		private PictureBox suitedClearPictureBox;

		private PanelEx suitedGridPanel;

		private PanelEx suitedPanel1;

		private Point mouseDownLocation;

		private bool isDragging;

		/// <summary>
		/// Each cache maps one tab's cell panels to their selected flag.
		/// </summary>
		private Hashtable pairsCache;

		private Hashtable suitedCache;

		private Hashtable offsuitCache;

		private Hashtable customCache;

		/// <summary>
		/// Input before the form is shown and result after: hand names such as "QQ" and "AKs", plus
		/// one concatenated card string like "AhKd".
		/// </summary>
		internal List<string> selectedHands;

		private string[] pairs;

		private string[] suitedHands;

		private string[] offsuitHands;
	}
}
