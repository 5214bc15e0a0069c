using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using JaldaVio;

namespace HandSelectorWindows
{
	/// <summary>
	/// Hand-range picker with pairs, suited, offsuit and custom tabs, each with its own Hashtable
	/// field.
	/// </summary>
	internal class HandSelectorForm : FrmDPI
	{
		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		internal static extern bool ReleaseCapture();

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		protected override void Dispose(bool disposing)
		{
		}

		private void InitializeComponent()
		{
		}

		internal void LoadHands()
		{
		}

		internal void RefreshSummary()
		{
		}

		private void TitleMouseDown(object sender, MouseEventArgs e)
		{
		}

		private void TitleMouseMove(object sender, MouseEventArgs e)
		{
		}

		private void TitleMouseUp(object sender, MouseEventArgs e)
		{
		}

		public HandSelectorForm()
		{
		}

		private void CloseClick(object sender, EventArgs e)
		{
		}

		private XmlDocument LoadRangesDocument()
		{
			return null;
		}

		private void BuildPairs()
		{
		}

		private void BuildSuited()
		{
		}

		private string FormatHand(string hand)
		{
			return null;
		}

		private string GetHandText(PanelEx panel)
		{
			return null;
		}

		private void BuildOffsuit()
		{
		}

		private void HandPanelMouseEnter(object sender, EventArgs e)
		{
		}

		private void HandPanelClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The cache is passed in, so the same method can work on any tab's table.
		/// </summary>
		private void SetPanelSelected(Hashtable cache, PanelEx panel, bool selected)
		{
		}

		private void SetAllSelected(Hashtable cache, bool selected)
		{
		}

		private void SelectAllClick(object sender, EventArgs e)
		{
		}

		private void ClearClick(object sender, EventArgs e)
		{
		}

		private void UpdateSelection()
		{
		}

		private void OkClick(object sender, EventArgs e)
		{
		}

		internal Hashtable[] GetSelectionCaches()
		{
			return null;
		}

		internal void SelectHands(List<string> handsToSelect)
		{
		}

		private List<string> GetSelectedHands()
		{
			return null;
		}

		private List<string> GetSelectedPairs()
		{
			return null;
		}

		private Hashtable CreatePairsCache()
		{
			return null;
		}

		private Hashtable CreateSuitedCache()
		{
			return null;
		}

		private Hashtable CreateOffsuitCache()
		{
			return null;
		}

		private List<string> GetSelectedCustomHands()
		{
			return null;
		}

		private void FormLoad(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Win32 non-client left-button-down message and caption hit-test code, with the same
		/// values as in the other borderless forms.
		/// </summary>
		internal const int WmNcLButtonDown = 161;

		internal const int HtCaption = 2;

		private IContainer components;

		private Panel titlePanel;

		private Splitter titleSplitter;

		private PictureBox closePictureBox;

		private Label titleLabel;

		/// <summary>
		/// Fully qualified because System.Windows.Forms also defines TabControl, and the short name
		/// would be ambiguous.
		/// </summary>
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

		private Hashtable pairsCache;

		private Hashtable suitedCache;

		private Hashtable offsuitCache;

		private Hashtable customCache;

		/// <summary>
		/// Internal and mutable: any class in the assembly can change or replace this list.
		/// </summary>
		internal List<string> selectedHands;

		private string[] pairs;

		private string[] suitedHands;

		private string[] offsuitHands;
	}
}
