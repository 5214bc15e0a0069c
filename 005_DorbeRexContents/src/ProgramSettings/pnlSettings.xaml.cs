/*
 * Hosts the program's settings sub-panels in one document panel and saves them together. The
 * constructor hands the model to the note settings and shows or collapses the HUD, scatter and
 * clock tabs according to the application mode. It also subscribes to five child panels' anyChange
 * events, which set IsChanged and mark the caption. Save runs each child's Save, then persists the
 * model settings and reloads databases when the model is not embedded. The save button saves,
 * closes the panel and removes it from the main document group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Docking;
using RennoRio.Business;
using DorbeRex.Business;
using RennoRio.Controls;

namespace DorbeRex.Contents.ProgramSettings
{
	public partial class pnlSettings : DocumentPanel
	{
		/// <summary>
		/// Set by any subscribed child's anyChange handler and cleared only by Save.
		/// </summary>
		public bool IsChanged = false;
		CaddyModel _model;
		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.Windows.MessageBox.Show(System.String,System.String)")]
		public pnlSettings(CaddyModel model)
		{
			InitializeComponent();
			
			try
			{
				_model = model;
				
				this.NoteSettings.Model = model;
				
				if (GlobalController.ApplicationMode.In(ApplicationMode.Kiosk, ApplicationMode.Linux))
				{
					tpHud.Visibility = Visibility.Visible;
					tpScatter.Visibility = Visibility.Visible;
					tpClock.Visibility = Visibility.Visible;
					
					// Indexes the first database, so at least one must exist; when neither flag is
					// set, the clock tab's content is replaced by a centred label.
					if (!model.Databases[0].IsDatabase13 && !model.Databases[0].IsDatabase14)
						tpClock.Content = new Label() {Content = "Clock is only available in Holdem", VerticalAlignment =VerticalAlignment.Center, HorizontalAlignment = HorizontalAlignment.Center, Style = null};
				}
				else
				{
					tpHud.Visibility = Visibility.Collapsed;
					tpScatter.Visibility = Visibility.Collapsed;
				}
				
				// Runs after the mode branch, so on Linux the clock tab made visible above ends up
				// collapsed.
				if (GlobalController.ApplicationMode == ApplicationMode.Linux)
				{
					tpClock.Visibility = Visibility.Collapsed;
				}
				
				// The Contains check appends the marker once: "Settings" becomes "Settings
				// (Changed)", and later changes leave it unchanged.
				DatabaseSettings.anyChange += delegate(object c, RoutedEventArgs d) {IsChanged = true; if (!Caption.Contains(" (Changed)")) Caption = Caption + " (Changed)";};
				NoteSettings.anyChange		+= delegate(object c, RoutedEventArgs d) {IsChanged = true; if (!Caption.Contains(" (Changed)")) Caption = Caption + " (Changed)";};
				ColorSettings.anyChange		+= delegate(object c, RoutedEventArgs d) {IsChanged = true; if (!Caption.Contains(" (Changed)")) Caption = Caption + " (Changed)";};
				HudSettings.anyChange		+= delegate(object c, RoutedEventArgs d) {IsChanged = true; if (!Caption.Contains(" (Changed)")) Caption = Caption + " (Changed)";};
				partitions.anyChange		+= delegate(object c, RoutedEventArgs d) {IsChanged = true; if (!Caption.Contains(" (Changed)")) Caption = Caption + " (Changed)";};
				UIHelper.SetAllStylesNull((FrameworkElement)this.Content);
			}
			catch
			{
			}
		}
		
		public void Save()
		{
			DatabaseSettings.Save();
			this.NoteSettings.Save();
			this.ColorSettings.Save();
			this.HudSettings.Save();
			this.scatter.Save();
			this.clock.Save();
			this.partitions.Save();
			// Runs after every child Save in this method.
			this._model.Settings.Save();

			if (!_model.IsEmbedded)
				_model.LoadDatabases();

			// Stripping the marker restores the plain caption, e.g. "Settings (Changed)" back to
			// "Settings".
			IsChanged = false;
			this.Caption = this.Caption.Replace(" (Changed)", "");
		}
		
		void btnSave_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				this.Save();
				// Save has already stripped the marker, so the removal below finds the item
				// captioned exactly "Settings". First throws if none matches, which falls into the
				// general catch.
				this.SetClosed(true);
				
				((LayoutGroup)GlobalVariables.MainPage.documentGroup1).Items.Remove(((LayoutGroup)GlobalVariables.MainPage.documentGroup1).Items.Where((c)=> {return c.Caption == "Settings";}).First());
			}
			catch (NonFatalException ex)
			{
				// NonFatalException messages get a plain message box; all other exceptions open
				// the ErrorHandler dialog.
				MessageBox.Show(ex.Message, "Save", MessageBoxButton.OK, MessageBoxImage.Hand);
			}
			catch (Exception ex)
			{
				new ErrorHandler(false, ex, "Save").ShowDialog();
			}
		}
	}
}
