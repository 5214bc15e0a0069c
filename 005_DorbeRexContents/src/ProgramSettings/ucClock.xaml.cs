/*
 * Edits clock settings held on GlobalVariables.Model.Settings. The constructor copies the clock
 * flag, four sizes and four colour strings into a checkbox, text boxes and colour pickers. Save
 * writes them back to the settings object without persisting it. The options group is enabled only
 * while the checkbox is checked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using RennoRio.Business;
using DorbeRex.Business;

namespace DorbeRex.Contents.ProgramSettings
{
	public partial class ucClock : UserControl
	{
		public ucClock()
		{
			this.InitializeComponent();
			
			// A chained assignment, so the checkbox and the options group both take the saved
			// flag.
			cbCaddyClock.IsChecked = gbOptions.IsEnabled = GlobalVariables.Model.Settings.IsUseCaddyClock;
			
			this.txtHeight.Text = GlobalVariables.Model.Settings.ClockHeight.ToString();
			this.txtWidth.Text = GlobalVariables.Model.Settings.ClockWidth.ToString();
			this.txtDefHeight.Text = GlobalVariables.Model.Settings.DefinitionClockHeight.ToString();
			this.txtDefWidth.Text = GlobalVariables.Model.Settings.DefinitionClockWidth.ToString();

			// Save writes Color.ToString output such as "#FFFF0000", which ConvertFromString
			// parses back into a Color here.
			this.cpBet.CurrentColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVariables.Model.Settings.ClockBetColor));
			this.cpRaise.CurrentColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVariables.Model.Settings.ClockRaiseColor));
			this.cpCall.CurrentColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVariables.Model.Settings.ClockCallColor));
			this.cpCheck.CurrentColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVariables.Model.Settings.ClockCheckColor));
		}
		
		public void Save()
		{
			// An unset (null) checkbox state is stored as false.
			GlobalVariables.Model.Settings.IsUseCaddyClock = cbCaddyClock.IsChecked ?? false;
			
			// int.Parse throws on text such as "" or "12px". When it does, the assignments above
			// it have already been applied.
			GlobalVariables.Model.Settings.ClockHeight = int.Parse(this.txtHeight.Text);
			GlobalVariables.Model.Settings.ClockWidth = int.Parse(this.txtWidth.Text);
			GlobalVariables.Model.Settings.DefinitionClockHeight = int.Parse(this.txtDefHeight.Text);
			GlobalVariables.Model.Settings.DefinitionClockWidth = int.Parse(this.txtDefWidth.Text);
			GlobalVariables.Model.Settings.ClockBetColor = this.cpBet.CurrentColor.Color.ToString();
			GlobalVariables.Model.Settings.ClockRaiseColor = this.cpRaise.CurrentColor.Color.ToString();
			GlobalVariables.Model.Settings.ClockCallColor = this.cpCall.CurrentColor.Color.ToString();
			GlobalVariables.Model.Settings.ClockCheckColor = this.cpCheck.CurrentColor.Color.ToString();
		}

		void cbCaddyClock_Click(object sender, RoutedEventArgs e)
		{
            // The hint appears only when the click leaves the box checked.
            gbOptions.IsEnabled = cbCaddyClock.IsChecked ?? false;
            if (cbCaddyClock.IsChecked ?? false)
                MessageBox.Show("Use the CaddyClock if you send the tables to multiple screens and the HUD are not available to build the clock as you move between screens.");
		}
	}
}
