using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;
using RennoRio.Business.Database;

namespace DorbeRex.Contents.ProgramSettings
{
    // The database server and the databases the notes are taken from (settings ServerName, PortNumber, Username, Password, DBName).
    public partial class ucDatabaseSettings : UserControl
    {
        public event EventHandler<RoutedEventArgs> anyChange;
        bool isLoading = true;

        public ucDatabaseSettings()
        {
            InitializeComponent();
            var s = GlobalVariables.Model?.Settings;
            if (s != null)
            {
                txtServer.Text = s.ServerName;
                txtPort.Text = s.PortNumber.ToString();
                txtLogin.Text = s.Username;
                txtPassword.Password = Security.DecryptString(s.Password);
                lbDatabases.ItemsSource = s.DBName.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(n => new KeyValuePair<string, bool>(n, true)).ToList();
            }
            isLoading = false;
        }

        private void any_Changed(object sender, RoutedEventArgs e)
        {
            if (!isLoading) anyChange?.Invoke(this, e);
        }

        // The tracker databases on the server; those chosen before stay ticked.
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var chosen = Chosen();
                lbDatabases.ItemsSource = AbstractPostgre.GetAllDatabases(txtServer.Text.Trim(), int.Parse(txtPort.Text.Trim()), txtLogin.Text.Trim(), txtPassword.Password, out int count)
                    .Keys.Select(n => new KeyValuePair<string, bool>(n, chosen.Contains(n))).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Databases", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        List<string> Chosen()
        {
            var rv = new List<string>();
            foreach (var item in lbDatabases.Items.OfType<KeyValuePair<string, bool>>())
            {
                var box = lbDatabases.ItemContainerGenerator.ContainerFromItem(item) is ListBoxItem li ? FindBox(li) : null;
                if (box == null ? item.Value : box.IsChecked == true) rv.Add(item.Key);
            }
            return rv;
        }

        static CheckBox FindBox(DependencyObject d)
        {
            if (d is CheckBox c) return c;
            for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(d); i++)
                if (FindBox(System.Windows.Media.VisualTreeHelper.GetChild(d, i)) is CheckBox found) return found;
            return null;
        }

        public void Save()
        {
            var s = GlobalVariables.Model.Settings;
            s.ServerName = txtServer.Text.Trim();
            s.PortNumber = int.Parse(txtPort.Text.Trim());
            s.Username = txtLogin.Text.Trim();
            s.Password = Security.EncryptString(txtPassword.Password);
            s.DBName = string.Concat(Chosen().Select(n => n + ";"));
            foreach (var n in Chosen().Where(n => !AbstractPostgre.IsDBConfigured(s.ServerName, s.PortNumber, s.Username, txtPassword.Password, n)))
                AbstractPostgre.ConfigureDatabase(n, s.ServerName, s.PortNumber, s.Username, txtPassword.Password);
        }
    }
}
