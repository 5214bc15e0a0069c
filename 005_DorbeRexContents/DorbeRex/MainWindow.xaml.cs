using System.ComponentModel;
using System.Windows;
using DorbeRex.Business;
using DorbeRex.Contents;

namespace DorbeRex
{
    // The program: the main screen over a model of the settings, databases and definitions kept next to the program.
    public partial class MainWindow : Window
    {
        readonly CaddyModel model = new CaddyModel();

        public MainWindow()
        {
            InitializeComponent();
            var main = new CaddyInterface(model);
            Content = main;
            Title = main.Title;
        }

        private void Window_Closing(object sender, CancelEventArgs e) { model.Terminate(); }
    }
}
