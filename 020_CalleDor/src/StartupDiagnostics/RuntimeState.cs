using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CalleDor._;

namespace StartupDiagnostics
{
    // The date-range dialog's saved choices, kept in a name=value file beside the program.
    internal static class RuntimeState
    {
        public static bool IsToggle01, IsToggle02 = true, IsToggle03, IsToggle04, IsToggle05, IsToggle06, IsToggle07, IsToggle08, IsToggle09, IsToggle10,
            IsToggle11, IsToggle12, IsToggle13, IsToggle14, IsToggle15, IsToggle16, IsToggle17, IsToggle18, IsToggle19, IsToggle20;
        public static DateTime LastRunTime = DateTime.Today, StartTime = DateTime.Today, EndTime = DateTime.Today, LastCheckTime = DateTime.Today,
            NextCheckTime = DateTime.Today, ExpiryTime = DateTime.Today;
        public static int RetryCount = 1, ItemLimit, HourOffset;
        internal static ExportOptions.ExportOptionsDialog[] Records;

        private static string FilePath => Path.Combine(GlobalClass.AppPath, "DateRange.txt");
        private static FieldInfo[] Fields => typeof(RuntimeState).GetFields(BindingFlags.Public | BindingFlags.Static);

        static RuntimeState()
        {
            try
            {
                if (!File.Exists(FilePath)) return;
                foreach (string[] kv in File.ReadAllLines(FilePath).Select(l => l.Split(new[] { '=' }, 2)).Where(kv => kv.Length == 2))
                {
                    FieldInfo f = Fields.FirstOrDefault(x => x.Name == kv[0]);
                    if (f != null) f.SetValue(null, f.FieldType == typeof(DateTime) ? DateTime.Parse(kv[1], System.Globalization.CultureInfo.InvariantCulture) : Convert.ChangeType(kv[1], f.FieldType, System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            catch (Exception ex)
            {
                Logger.Log("RuntimeState: " + ex.Message);
            }
        }

        // Saves every choice so the next start restores them.
        internal static void InitializeAll()
        {
            try
            {
                File.WriteAllLines(FilePath, Fields.Select(f => f.Name + "=" + Convert.ToString(f.GetValue(null), System.Globalization.CultureInfo.InvariantCulture)));
            }
            catch (Exception ex)
            {
                Logger.Log("RuntimeState: " + ex.Message);
            }
        }
    }
}
