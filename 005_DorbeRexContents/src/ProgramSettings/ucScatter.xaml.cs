/*
 * Shows and edits the scatter settings: a flag, two pairs of height and width, and eight colours
 * for bet and raise actions from preflop to river. The constructor fills the controls from
 * GlobalVariables.Model.Settings. Save writes the values back in the same order, so the settings
 * change only when a caller invokes Save.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using RennoRio.Controls;
using DorbeRex.Business;
using RennoRio.Business;

namespace DorbeRex.Contents.ProgramSettings
{
    /// <summary>
    /// Interaktionslogik für ucScatter.xaml
    /// </summary>
    public partial class ucScatter : UserControl
    {
        public ucScatter()
        {
            InitializeComponent();
            cbCaddyScatter.IsChecked = GlobalVariables.Model.Settings.IsUseCaddyScatter;
            txtHeight.Text = GlobalVariables.Model.Settings.ScatterHeight.ToString();
            txtWidth.Text = GlobalVariables.Model.Settings.ScatterWidth.ToString();
            txtDefHeight.Text = GlobalVariables.Model.Settings.DefinitionScatterHeight.ToString();
            txtDefWidth.Text = GlobalVariables.Model.Settings.DefinitionScatterWidth.ToString();
            // Each colour setting is a string parsed by the WPF ColorConverter, which accepts hex
            // forms and named colours; the result is cast to Color and wrapped in a new brush.
            cpPFOpenRaise.CurrentColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVariables.Model.Settings.PreFlopOpenRaiseColor));
            cpPFReraise.CurrentColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVariables.Model.Settings.PreFlopReraiseColor));
            cpFlopBet.CurrentColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVariables.Model.Settings.FlopBetColor));
            cpFlopRaise.CurrentColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVariables.Model.Settings.FlopRaiseColor));
            cpTurnBet.CurrentColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVariables.Model.Settings.TurnBetColor));
            cpTurnRaise.CurrentColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVariables.Model.Settings.TurnRaiseColor));
            cpRiverBet.CurrentColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVariables.Model.Settings.RiverBetColor));
            cpRiverRaise.CurrentColor = new System.Windows.Media.SolidColorBrush((Color)ColorConverter.ConvertFromString(GlobalVariables.Model.Settings.RiverRaiseColor));
        }

        public void Save()
        {
            // An indeterminate (null) IsChecked is stored as false.
            GlobalVariables.Model.Settings.IsUseCaddyScatter = cbCaddyScatter.IsChecked == true ? true : false;
            // int.Parse throws on empty or non-numeric text. Settings assigned on earlier lines,
            // such as the flag, keep their new values when it does.
            GlobalVariables.Model.Settings.ScatterHeight = int.Parse(txtHeight.Text);
            GlobalVariables.Model.Settings.ScatterWidth = int.Parse(txtWidth.Text);
            GlobalVariables.Model.Settings.DefinitionScatterHeight = int.Parse(txtDefHeight.Text);
            GlobalVariables.Model.Settings.DefinitionScatterWidth = int.Parse(txtDefWidth.Text);
            // Color.ToString yields the "#AARRGGBB" form, which ColorConverter reads back in the
            // constructor.
            GlobalVariables.Model.Settings.PreFlopOpenRaiseColor = cpPFOpenRaise.CurrentColor.Color.ToString();
            GlobalVariables.Model.Settings.PreFlopReraiseColor = cpPFReraise.CurrentColor.Color.ToString();
            GlobalVariables.Model.Settings.FlopBetColor = cpFlopBet.CurrentColor.Color.ToString();
            GlobalVariables.Model.Settings.FlopRaiseColor = cpFlopRaise.CurrentColor.Color.ToString();
            GlobalVariables.Model.Settings.TurnBetColor = cpTurnBet.CurrentColor.Color.ToString();
            GlobalVariables.Model.Settings.TurnRaiseColor = cpTurnRaise.CurrentColor.Color.ToString();
            GlobalVariables.Model.Settings.RiverBetColor = cpRiverBet.CurrentColor.Color.ToString();
            GlobalVariables.Model.Settings.RiverRaiseColor = cpRiverRaise.CurrentColor.Color.ToString();
        }

        private void cbCaddyScatter_CheckedChanged(object sender, RoutedEventArgs e)
        {
            // The options group is enabled only while the box is checked; a null state counts as
            // unchecked.
            gbOptions.IsEnabled = cbCaddyScatter.IsChecked == true ? true : false;
        }

        private void cbCaddyScatter_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
