using System;
using System.IO;
using Npgsql;
using CalleDor._;
using CalleDor._5;

namespace Options
{
    // Edition, licence state and database settings of the running edition; the licence flags are GlobalClass's.
    internal static class AppEnvironment
    {
        internal static string InstallPath = GlobalClass.AppPath, StartupPath = GlobalClass.AppPath + Path.DirectorySeparatorChar;
        internal static bool NoMoreGitHUD, ShowErrorInStep5, Trial, ExtendedMode, CompatibilityMode, ShowOptimizedPlayer;
        internal static string PlayerFilter = "", SchemaName = "public";
        // The members' site (export uploads, time for the hash); the program's .config appSettings "MembersArea" points it elsewhere.
        internal static string MembersArea = System.Configuration.ConfigurationManager.AppSettings["MembersArea"] ?? "http://members.example/MembersArea/";
        internal static string V2mZjM9ZV, jwDNW4FHr, abx, O4EXidya7, nvr2fR25r, FirstColumnName, SecondColumnName, ThirdColumnName, FourthColumnName, FifthColumnName;

        internal static string DataFolder => InstallPath + Path.DirectorySeparatorChar;
        internal static string tgoD56ZE4 => DataFolder;
        internal static string DatabaseHost { get { return GlobalClass.HostName; } set { GlobalClass.HostName = value; } }
        internal static string DatabasePort { get { return GlobalClass.Port; } set { GlobalClass.Port = value; } }
        internal static string DatabaseUser { get { return GlobalClass.UserId; } set { GlobalClass.UserId = value; } }
        internal static string DatabasePassword { get { return GlobalClass.Pass; } set { GlobalClass.Pass = value; } }
        internal static string DatabaseName { get { return GlobalClass.Database ?? ""; } set { GlobalClass.Database = value; } }
        internal static string ConnectionString => new NpgsqlConnectionStringBuilder { Host = DatabaseHost, Port = int.TryParse(DatabasePort, out int p) ? p : 5432, Username = DatabaseUser, Password = DatabasePassword, Database = DatabaseName }.ConnectionString;

        internal static void SetFullVersion(bool full) => GlobalClass.Registered = full;
        internal static void SetProEdition(bool pro) => GlobalClass.IsPro = pro;
        internal static void SetTrialEdition(bool trial) => Trial = trial;
        internal static void cKtFy7S77(bool full) => SetFullVersion(full);
        internal static void HaRl48mov(bool pro) => SetProEdition(pro);
        internal static bool IsFullVersion() => GlobalClass.Registered;
        internal static bool F9XwIJnus() => IsFullVersion();
        internal static bool IsRegistered() => IsFullVersion();
        internal static bool IsLicensed() => IsFullVersion();
        internal static bool HasFullAccess() => IsFullVersion();
        internal static bool IsActivated() => IsFullVersion();
        internal static bool IsEnabled() => IsFullVersion();
        internal static bool IsTrial() => Trial;
        internal static bool IsExpired() => Trial && !IsFullVersion();
        internal static bool vq74b2p1j() => GlobalClass.IsPro;
        internal static bool MfKsAYpkO() => GlobalClass.IsPro;
        internal static bool IsSuppressed() => !Trial;
        internal static bool IsExtendedMode() => ExtendedMode;
        internal static bool IsCompatibilityMode() => CompatibilityMode;
        internal static bool KeepTableFilter() => !ShowOptimizedPlayer;
        internal static bool NeedsExtraSpacing() => ExtendedMode;
        internal static bool UsesSchema() => SchemaName != "public";
        internal static bool SUPPORTS_PARTICIPATION() => ExtendedMode;
        internal static bool SUPPORTS_NULLING() => CompatibilityMode;
        internal static bool IsOpenScriptRunningAtStartup() => false;

        internal static void SetPlayerFilter(string filter) => PlayerFilter = filter;
        internal static void ShowPlayerStats(bool optimized) => ShowOptimizedPlayer = optimized;
        internal static string GetAliasAsQuery() => PlayerFilter;
        internal static string PlayerIdList() => GlobalClass.CurrentPlayerID;
        internal static string GetDatabaseName() => DatabaseName;
        internal static string GetSchemaName() => SchemaName;
        internal static string GetEnvironmentText() => DatabaseName;
        internal static string GetEnvironmentValue() => DatabaseName;
        internal static string CurrentDateText() => DateTime.Now.ToShortDateString();
    }
}
