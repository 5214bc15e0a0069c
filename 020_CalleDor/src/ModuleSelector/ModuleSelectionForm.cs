/*
 * Shows a fixed tool window with two scrollable columns of clickable panels, one for each module
 * key gathered from the localized chart queries, and opens the chosen item through Mainf.OpenItem.
 * The constructor stores the open mode, builds the controls, sets the caption and then fills both
 * columns. Each column is filled by GetModules, which filters, de-duplicates and sorts, and then
 * by AddModuleButtons, which clones the hidden template panel. Clicking the caption toggles
 * isCollapsed, and the checkbox mirrors the static EmbeddedWindowHost.isRestricted in both
 * directions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using App.Forms;
using Dashboard.Views;
using ExternalWindowHost;
using Localization;
using Measurements;
using Options;
using CalleDor._5.Properties;
using CalleDor.@_;

namespace ModuleSelector
{
	internal class ModuleSelectionForm : Form
	{
		private bool directOpen;

		internal bool isCollapsed;

		private IContainer components;

		private SplitContainer splitContainer1;

		private PanelEx headerPanel;

		private Splitter splitter1;

		private SplitContainer splitContainer2;

		private Panel panelTable;

		private PanelEx templatePanel;

		private PanelEx tableHeaderPanel;

		private PictureBox tablePictureBox;

		private Panel panelView;

		private PanelEx viewHeaderPanel;

		private PictureBox viewPictureBox;

		private PanelEx captionPanel;

		private CheckBox chkUseExtendedView;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ModuleSelectionForm(bool extended, bool collapsed, bool openDirectly)
		{
			isCollapsed = false;
			components = null;
			directOpen = openDirectly;
			InitializeComponent();
			// The collapsed state is applied only after InitializeComponent because UpdateCaption
			// writes captionPanel.Text, and that overwrites the designer caption.
			isCollapsed = collapsed;
			UpdateCaption();
			LoadModules(extended);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateCaption()
		{
			bool expanded = !isCollapsed;
			if (!expanded)
			{
				captionPanel.Text = "Show all search results or hide technology ones?";
			}
			else
			{
				captionPanel.Text = "Show all search results or hide non-technological ones?";
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<string[]> GetModules(bool tables, bool extended)
		{
			Hashtable modules = new Hashtable();
			Hashtable queries = (extended ? Localizer.GetExtendedQueries() : Localizer.GetQueries());
			string key;
			ChartQuery query;
			string prefix;
			List<string[]> result;
			string name;
			int i;
			int minIndex;
			int j;
			string[] temp;
			List<string[]> sorted;
			bool flag;
			foreach (string entry in queries.Keys)
			{
				key = entry;
				query = queries[key] as ChartQuery;
				// A query passes this first gate only in the full version, in extended mode, or
				// when its title is listed in StatsPanel.ExcludedNames.
				flag = AppEnvironment.IsFullVersion() || extended || StatsPanel.ExcludedNames.Contains(query.Title);
				if (!flag)
				{
					continue;
				}
				flag = !extended;
				if (!flag)
				{
					// The prefix is the title text before the first "("; for example, "Win (hand)"
					// gives "Win " with its trailing space. Outside the full version, an extended
					// query is kept only if that prefix is listed and the lowercased title
					// contains "hand" or "range".
					prefix = query.Title.Substring(0, query.Title.IndexOf("("));
					flag = AppEnvironment.IsFullVersion() || !extended || (StatisticsPanel.excludedItems.Contains(prefix) && (query.Title.ToLower().Contains("hand") || query.Title.ToLower().Contains("range")));
					if (!flag)
					{
						continue;
					}
				}
				// A key is skipped when it is empty, its description is empty, or its suffix does
				// not fit the column: the table column drops keys not ending "_h", and the view
				// column drops keys ending "_h".
				flag = (tables && !query.TableKey.ToLower().EndsWith("_h")) || (!tables && query.TableKey.ToLower().EndsWith("_h")) || query.TableKey.Trim().Equals("") || query.GetTableDescription().Trim().Equals("");
				if (!flag)
				{
					// If a key repeats, the first description met while enumerating the Hashtable
					// is kept, and the Hashtable's order is unspecified.
					flag = modules.ContainsKey(query.TableKey);
					if (!flag)
					{
						modules.Add(query.TableKey, query.GetTableDescription());
					}
				}
				// A single query can add both its table key and its view key to the same column.
				flag = (tables && !query.ViewKey.ToLower().EndsWith("_h")) || (!tables && query.ViewKey.ToLower().EndsWith("_h")) || query.ViewKey.Trim().Equals("") || query.GetViewDescription().Trim().Equals("");
				if (!flag)
				{
					flag = modules.ContainsKey(query.ViewKey);
					if (!flag)
					{
						modules.Add(query.ViewKey, query.GetViewDescription());
					}
				}
			}
			result = new List<string[]>();
			foreach (string entry in modules.Keys)
			{
				name = entry;
				List<string[]> target = result;
				string[] row = new string[2];
				row[0] = name;
				row[1] = modules[name].ToString();
				target.Add(row);
			}
			// This is a selection sort, ascending by trimmed description using string.Compare. For
			// example, "b","a","c" becomes "a","b","c" after the first pass swaps index 1 into
			// index 0.
			i = 0;
			while (i < result.Count - 1)
			{
				minIndex = i;
				j = i + 1;
				while (j < result.Count)
				{
					flag = string.Compare(result[j][1].Trim(), result[minIndex][1].Trim()) >= 0;
					if (!flag)
					{
						minIndex = j;
					}
					j++;
				}
				flag = minIndex == i;
				if (!flag)
				{
					temp = result[i];
					result[i] = result[minIndex];
					result[minIndex] = temp;
				}
				i++;
			}
			sorted = result;
			return sorted;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddModuleButtons(Panel container, List<string[]> allModules)
		{
			// With more than nine modules, buttons start at x 13, otherwise at x 19. Each button
			// sits the template height plus 10 below the last, so 30-pixel buttons land at y 23,
			// 63, 103 and so on.
			int left = ((allModules.Count > 9) ? 13 : 19);
			int top = 23;
			foreach (string[] item in allModules)
			{
				string[] module = item;
				string caption = module[1];
				string tag = module[0];
				// Every button copies its size, font and both style sets from templatePanel. Its
				// Tag carries the module key and its Text carries the description.
				PanelEx button = new PanelEx();
				button.Tag = tag;
				button.Style.Alignment = templatePanel.Style.Alignment;
				button.Style.Font = templatePanel.Style.Font;
				button.Style.ForeColor.Color = templatePanel.Style.ForeColor.Color;
				button.Font = templatePanel.Font;
				button.Size = templatePanel.Size;
				button.Style.Border = templatePanel.Style.Border;
				button.Style.BackColor1.Color = templatePanel.Style.BackColor1.Color;
				button.Style.BackColor2.Color = templatePanel.Style.BackColor2.Color;
				button.Style.BorderColor.Color = templatePanel.Style.BorderColor.Color;
				button.StyleMouseOver.Border = templatePanel.StyleMouseOver.Border;
				button.StyleMouseOver.BackColor1.Color = templatePanel.StyleMouseOver.BackColor1.Color;
				button.StyleMouseOver.BackColor2.Color = templatePanel.StyleMouseOver.BackColor2.Color;
				button.StyleMouseOver.BorderColor.Color = templatePanel.StyleMouseOver.BorderColor.Color;
				button.StyleMouseOver.Alignment = templatePanel.StyleMouseOver.Alignment;
				button.StyleMouseOver.Font = templatePanel.StyleMouseOver.Font;
				button.StyleMouseOver.ForeColor.Color = templatePanel.StyleMouseOver.ForeColor.Color;
				button.Location = new Point(left, top);
				button.Text = caption;
				top += button.Height + 10;
				button.Click += ModuleButton_Click;
				container.Controls.Add(button);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ModuleButton_Click(object sender, EventArgs e)
		{
			string item = (sender as PanelEx).Tag.ToString();
			// Unless the form was opened directly, a caption ending in " (table)" (trimmed,
			// case-insensitive) opens "@QueryTableMapping" instead of the button's own key.
			bool keep = directOpen || !(sender as PanelEx).Text.ToLower().Trim().EndsWith(" (table)");
			if (!keep)
			{
				item = "@QueryTableMapping";
			}
			Mainf.OpenItem(item);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadModules(bool extended)
		{
			// The query filtering runs again for each column, and only the "_h" suffix rule
			// differs between the two calls.
			AddModuleButtons(panelTable, GetModules(true, extended));
			AddModuleButtons(panelView, GetModules(false, extended));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CaptionPanel_Click(object sender, EventArgs e)
		{
			// Only the flag and the caption change here; the module buttons are not rebuilt.
			isCollapsed = !isCollapsed;
			UpdateCaption();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Form_Load(object sender, EventArgs e)
		{
			// Setting Checked raises CheckedChanged only when the value changes, and that handler
			// writes the same value straight back.
			chkUseExtendedView.Checked = EmbeddedWindowHost.isRestricted;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ChkUseExtendedView_CheckedChanged(object sender, EventArgs e)
		{
			// This writes a static field, so the choice outlives this form.
			EmbeddedWindowHost.isRestricted = chkUseExtendedView.Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on explicit disposal and only when it is not null.
			bool skip = !disposing || components == null;
			if (!skip)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// splitContainer1 stacks the header over splitContainer2, whose left panel is fixed at 387
		/// pixels and holds the table column while the right holds the view column. templatePanel
		/// sits hidden in panelTable and serves only as a style source.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ModuleSelectionForm));
			splitContainer1 = new SplitContainer();
			headerPanel = new PanelEx();
			captionPanel = new PanelEx();
			splitter1 = new Splitter();
			splitContainer2 = new SplitContainer();
			panelTable = new Panel();
			templatePanel = new PanelEx();
			tableHeaderPanel = new PanelEx();
			chkUseExtendedView = new CheckBox();
			tablePictureBox = new PictureBox();
			panelView = new Panel();
			viewHeaderPanel = new PanelEx();
			viewPictureBox = new PictureBox();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			headerPanel.SuspendLayout();
			splitContainer2.Panel1.SuspendLayout();
			splitContainer2.Panel2.SuspendLayout();
			splitContainer2.SuspendLayout();
			panelTable.SuspendLayout();
			tableHeaderPanel.SuspendLayout();
			((ISupportInitialize)tablePictureBox).BeginInit();
			viewHeaderPanel.SuspendLayout();
			((ISupportInitialize)viewPictureBox).BeginInit();
			SuspendLayout();
			splitContainer1.Dock = DockStyle.Fill;
			splitContainer1.Location = new Point(0, 0);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Orientation = Orientation.Horizontal;
			splitContainer1.Panel1.Controls.Add(headerPanel);
			splitContainer1.Panel1.Controls.Add(splitter1);
			splitContainer1.Panel2.Controls.Add(splitContainer2);
			splitContainer1.Size = new Size(775, 478);
			splitContainer1.SplitterWidth = 1;
			splitContainer1.TabIndex = 16;
			headerPanel.CanvasColor = SystemColors.Control;
			headerPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			headerPanel.Controls.Add(captionPanel);
			headerPanel.Dock = DockStyle.Fill;
			headerPanel.Location = new Point(0, 0);
			headerPanel.Name = "panelEx1";
			headerPanel.Size = new Size(775, 47);
			headerPanel.Style.Alignment = StringAlignment.Center;
			headerPanel.Style.BackColor1.Color = Color.FromArgb(238, 241, 246);
			headerPanel.Style.BackColor2.Color = Color.Gray;
			headerPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			headerPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			headerPanel.Style.GradientAngle = 90;
			headerPanel.TabIndex = 18;
			captionPanel.Anchor = AnchorStyles.Top;
			captionPanel.CanvasColor = SystemColors.Control;
			captionPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			captionPanel.Font = new Font("Global Sans Serif", 6f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			captionPanel.Location = new Point(215, 11);
			captionPanel.Name = "panelEx1";
			captionPanel.Size = new Size(345, 28);
			captionPanel.Style.Alignment = StringAlignment.Center;
			captionPanel.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
			captionPanel.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
			captionPanel.Style.Border = eBorderType.SingleLine;
			captionPanel.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
			captionPanel.Style.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			captionPanel.Style.ForeColor.Color = Color.DarkRed;
			captionPanel.Style.GradientAngle = 90;
			captionPanel.StyleMouseOver.Alignment = StringAlignment.Center;
			captionPanel.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
			captionPanel.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
			captionPanel.StyleMouseOver.Border = eBorderType.SingleLine;
			captionPanel.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
			captionPanel.TabIndex = 13;
			captionPanel.Text = "collection of '@ms_description' found in your database :";
			captionPanel.Click += CaptionPanel_Click;
			splitter1.Dock = DockStyle.Bottom;
			splitter1.Location = new Point(0, 47);
			splitter1.Name = "splitter1";
			splitter1.Size = new Size(775, 3);
			splitter1.TabIndex = 17;
			splitter1.TabStop = false;
			splitContainer2.Dock = DockStyle.Fill;
			splitContainer2.FixedPanel = FixedPanel.Panel1;
			splitContainer2.IsSplitterFixed = true;
			splitContainer2.Location = new Point(0, 0);
			splitContainer2.Name = "splitContainer2";
			splitContainer2.Panel1.Controls.Add(panelTable);
			splitContainer2.Panel1.Controls.Add(tableHeaderPanel);
			splitContainer2.Panel2.Controls.Add(panelView);
			splitContainer2.Panel2.Controls.Add(viewHeaderPanel);
			splitContainer2.Size = new Size(775, 427);
			splitContainer2.SplitterDistance = 387;
			splitContainer2.SplitterWidth = 1;
			splitContainer2.TabIndex = 0;
			panelTable.AutoScroll = true;
			panelTable.BackColor = SystemColors.Control;
			panelTable.Controls.Add(templatePanel);
			panelTable.Dock = DockStyle.Fill;
			panelTable.Location = new Point(0, 33);
			panelTable.Name = "_panelTable";
			panelTable.Size = new Size(387, 394);
			panelTable.TabIndex = 2;
			templatePanel.Anchor = AnchorStyles.Top;
			templatePanel.CanvasColor = SystemColors.Control;
			templatePanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			templatePanel.Font = new Font("Global Sans Serif", 4f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			templatePanel.Location = new Point(17, 37);
			templatePanel.Name = "panelEx1";
			templatePanel.Size = new Size(345, 30);
			templatePanel.Style.Alignment = StringAlignment.Center;
			templatePanel.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
			templatePanel.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
			templatePanel.Style.Border = eBorderType.SingleLine;
			templatePanel.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
			templatePanel.Style.Font = new Font("Tahoma", 7.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			templatePanel.Style.ForeColor.Color = Color.Black;
			templatePanel.Style.GradientAngle = 90;
			templatePanel.StyleMouseOver.Alignment = StringAlignment.Center;
			templatePanel.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
			templatePanel.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
			templatePanel.StyleMouseOver.Border = eBorderType.SingleLine;
			templatePanel.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
			templatePanel.TabIndex = 12;
			templatePanel.Text = "panelEx1";
			templatePanel.Visible = false;
			tableHeaderPanel.CanvasColor = SystemColors.Control;
			tableHeaderPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			tableHeaderPanel.Controls.Add(chkUseExtendedView);
			tableHeaderPanel.Controls.Add(tablePictureBox);
			tableHeaderPanel.Dock = DockStyle.Top;
			tableHeaderPanel.Location = new Point(0, 0);
			tableHeaderPanel.Name = "panelEx2";
			tableHeaderPanel.Size = new Size(387, 33);
			tableHeaderPanel.Style.Alignment = StringAlignment.Center;
			tableHeaderPanel.Style.BackColor1.Color = Color.FromArgb(238, 241, 246);
			tableHeaderPanel.Style.BackColor2.Color = Color.Gray;
			tableHeaderPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			tableHeaderPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			tableHeaderPanel.Style.GradientAngle = 90;
			tableHeaderPanel.TabIndex = 1;
			chkUseExtendedView.AutoSize = true;
			chkUseExtendedView.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			chkUseExtendedView.ForeColor = Color.DarkRed;
			chkUseExtendedView.Location = new Point(274, 8);
			chkUseExtendedView.Name = "chkUseExtendedView";
			chkUseExtendedView.Size = new Size(110, 17);
			chkUseExtendedView.TabIndex = 13;
			chkUseExtendedView.Text = "Use extended view";
			chkUseExtendedView.UseVisualStyleBackColor = true;
			chkUseExtendedView.CheckedChanged += ChkUseExtendedView_CheckedChanged;
			tablePictureBox.Dock = DockStyle.Fill;
			tablePictureBox.Image = Resources.BitmapResource144();
			tablePictureBox.Location = new Point(0, 0);
			tablePictureBox.Name = "bPictureBarHTableColumnsDef";
			tablePictureBox.Size = new Size(387, 33);
			tablePictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
			tablePictureBox.TabIndex = 0;
			tablePictureBox.TabStop = false;
			panelView.AutoScroll = true;
			panelView.BackColor = SystemColors.Control;
			panelView.Dock = DockStyle.Fill;
			panelView.Location = new Point(0, 33);
			panelView.Name = "_panelView";
			panelView.Size = new Size(387, 394);
			panelView.TabIndex = 3;
			viewHeaderPanel.CanvasColor = SystemColors.Control;
			viewHeaderPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			viewHeaderPanel.Controls.Add(viewPictureBox);
			viewHeaderPanel.Dock = DockStyle.Top;
			viewHeaderPanel.Location = new Point(0, 0);
			viewHeaderPanel.Name = "panelEx2";
			viewHeaderPanel.Size = new Size(387, 33);
			viewHeaderPanel.Style.Alignment = StringAlignment.Center;
			viewHeaderPanel.Style.BackColor1.Color = Color.FromArgb(238, 241, 246);
			viewHeaderPanel.Style.BackColor2.Color = Color.Gray;
			viewHeaderPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			viewHeaderPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			viewHeaderPanel.Style.GradientAngle = 90;
			viewHeaderPanel.TabIndex = 2;
			viewPictureBox.Dock = DockStyle.Fill;
			viewPictureBox.Image = Resources.BitmapResource107();
			viewPictureBox.Location = new Point(0, 0);
			viewPictureBox.Name = "bPictureBarCTableColumnsDef";
			viewPictureBox.Size = new Size(387, 33);
			viewPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
			viewPictureBox.TabIndex = 0;
			viewPictureBox.TabStop = false;
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.WhiteSmoke;
			ClientSize = new Size(775, 478);
			Controls.Add(splitContainer1);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "fmrReplayTableViewSelect";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "SELECT A TABLE OR VIEW";
			Load += Form_Load;
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			splitContainer1.ResumeLayout(false);
			headerPanel.ResumeLayout(false);
			splitContainer2.Panel1.ResumeLayout(false);
			splitContainer2.Panel2.ResumeLayout(false);
			splitContainer2.ResumeLayout(false);
			panelTable.ResumeLayout(false);
			tableHeaderPanel.ResumeLayout(false);
			tableHeaderPanel.PerformLayout();
			((ISupportInitialize)tablePictureBox).EndInit();
			viewHeaderPanel.ResumeLayout(false);
			((ISupportInitialize)viewPictureBox).EndInit();
			ResumeLayout(false);
		}
	}
}
