using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Startup2
{
    internal static partial class StartupChecks
    {
        public static bool IsAltMode;
        public static bool IsThisMonth;

        // The period settings are kept as "name=value" lines beside the program and read back at start.
        internal static string SettingsFile = Path.Combine(Path.GetDirectoryName(typeof(StartupChecks).Assembly.Location), "period.settings");

        private static FieldInfo[] Stored => typeof(StartupChecks).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.FieldType == typeof(bool) || f.FieldType == typeof(int) || f.FieldType == typeof(DateTime) || f.FieldType == typeof(string)).ToArray();

        internal static void Save() =>
            File.WriteAllLines(SettingsFile, Stored.Select(f => f.Name + "=" + Convert.ToString(f.GetValue(null), CultureInfo.InvariantCulture)));

        internal static void Load()
        {
            if (!File.Exists(SettingsFile))
            {
                // Before the first save the period dialog shows its own start state: all time, a count of 1, today's dates.
                IsExpired = true;
                LaunchCount = 1;
                LastCheckTime = ExpiryTime = InstallTime = LastSyncTime = TrialEndTime = GraceEndTime = DateTime.Today;
                return;
            }
            foreach (string line in File.ReadAllLines(SettingsFile))
            {
                int eq = line.IndexOf('=');
                FieldInfo field = eq < 0 ? null : Stored.FirstOrDefault(f => f.Name == line.Substring(0, eq));
                field?.SetValue(null, Convert.ChangeType(line.Substring(eq + 1), field.FieldType, CultureInfo.InvariantCulture));
            }
        }

        static StartupChecks() => Load();
    }
}
