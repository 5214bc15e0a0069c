using System.Windows.Forms;
using Npgsql;
using RuntimeSettings;

namespace Options
{
    // The database connection options: host, database, user and password of the host's PostgreSQL database.
    internal class OptionsForm : Form
    {
        private readonly TextBox[] boxes = new TextBox[4];

        internal OptionsForm()
        {
            Width = 320;
            Height = 200;
            string[] values = { AppSettings.ProfileName, AppSettings.ServerAddress, AppSettings.ReplayFolder, AppSettings.SkinName };
            if (string.IsNullOrEmpty(values[0]) && LeakBusterLimit.LeakBusterLimitModule.configurationService != null)
            {
                var b = new NpgsqlConnectionStringBuilder(LeakBusterLimit.LeakBusterLimitModule.configurationService.ConnectionString);
                values = new[] { b.Host, b.Database, b.Username, b.Password };
            }
            for (int i = 0; i < 4; i++)
                Controls.Add(boxes[i] = new TextBox { Left = 10, Top = 10 + 28 * i, Width = 280, Text = values[i], UseSystemPasswordChar = i == 3 });
            var ok = new Button { Left = 10, Top = 125, DialogResult = DialogResult.OK, Text = "OK" };
            Controls.Add(ok);
            AcceptButton = ok;
        }

        internal string ConnectionString =>
            new NpgsqlConnectionStringBuilder { Host = boxes[0].Text, Database = boxes[1].Text, Username = boxes[2].Text, Password = boxes[3].Text }.ConnectionString;

        internal string GetSummary() => new NpgsqlConnectionStringBuilder(ConnectionString) { Password = null }.ConnectionString;

        // Asks for the connection; "" when the dialog is cancelled.
        internal static string AskForConnection()
        {
            using (var form = new OptionsForm())
                return form.ShowDialog() == DialogResult.OK ? form.ConnectionString : "";
        }

        // Takes a connection string into the settings SaveDatabaseConfig stores.
        internal static void ApplyConnection(string connection)
        {
            var b = new NpgsqlConnectionStringBuilder(connection);
            AppSettings.ProfileName = b.Host;
            AppSettings.ServerAddress = b.Database;
            AppSettings.ReplayFolder = b.Username;
            AppSettings.SkinName = b.Password;
        }
    }
}
